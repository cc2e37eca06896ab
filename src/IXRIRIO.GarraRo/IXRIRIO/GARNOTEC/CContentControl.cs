/*
 * Holds at most one child element, the content, surrounded by a padding thickness that is stored
 * as a dependency property. The content setter detaches the old element, attaches the new one and
 * then signals a visual tree change, and children exposes the content as a zero- or one-element
 * list. Measuring adds the padding to the content's desired size, arranging places the content at
 * the top-left padding offset, and the baseline is the content's baseline moved down by the top
 * padding.
 */
using System;
using System.Collections.Generic;
namespace IXRIRIO.GARNOTEC
{
	///#def4483ed9aee96319612621122c3a90#
	public class CContentControl : CControl
	{
		///#def2502c3b2db01f30d4560d68a66465#
		public TThickness padding { get { return getValue(paddingProperty); } set { setValue(paddingProperty, value); } }

		#region constructors

		///#def9157b1126fd430a8c14363bf8f5cfee#
		public CContentControl()
		{
		}
		#endregion

		#region properties

		///#def18c1ee1420815022d661e4fa54f7b3a#
		public CUIElement content
		{
			get
			{
				return m_content;
			}
			set
			{
				// Assigning the element that is already the content changes nothing and skips the
				// visual tree notification.
				if (m_content == value)
					return;
				// The previous content loses its parent link before it is replaced.
				if (m_content != null)
					m_content.parent = null;
				m_content = value;
				// If the new element already has another parent, the exception is thrown after
				// m_content holds the new element and the old content has been detached.
				if (m_content != null)
				{
					// Verify that the content does not already have a parent.
					if (m_content.parent != null)
						throw new InvalidOperationException();
					m_content.parent = this;
				}

				// Runs for both assigning and clearing the content.
				onVisualTreeChanged();
			}
		}

		///#def1fe7c40b035fd450e9f598522a4791#
		public override IList<CUIElement> children
		{
			get
			{
				// A new array is built on each call, so changing the returned list does not change
				// the content.
				if (m_content == null)
					return new CUIElement[0];
				else
					return new CUIElement[] { m_content };
			}
		}
		#endregion

		#region methods

		///#def43bf60d34c266d7d6cab5028ff1fd0e#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// With no content the desired size is the padding alone.
			if (content == null)
				return new TSize(padding.width, padding.height);

			// The content is measured with the full available size, and only the result gets the
			// padding added; for example, content wanting 50x20 with padding width 10 and height 4
			// gives 60x24.
			content.measure(a_availableSize);
			return new TSize(content.desiredSize.width + padding.width, content.desiredSize.height + padding.height);
		}

		///#def96e616064447064b24618fa87ef3a5f#
		public override void arrangeOverride(TSize a_finalSize)
		{
			// The content is placed at the top-left padding offset and its size is reduced by the
			// padding, so it stays inside the control bounds.
			content?.arrange(new TRectangle(new TPoint(padding.left, padding.top), new TSize(a_finalSize.width - padding.width, a_finalSize.height - padding.height)));
		}

		///#def96e616064447064b24618fa87ef3a5f#
		public override double baseline
		{
			get
			{
				// NaN stands for no baseline.
				if (content == null)
					return Double.NaN;

				double fValue = content.baseline;
				// A NaN baseline from the content is passed on unchanged instead of being offset.
				if (Double.IsNaN(fValue))
					return fValue;

				// For example, a content baseline of 12 with a top padding of 3 gives 15.
				fValue += padding.top;
				return fValue;
			}
		}
		#endregion
		#region member variables

		/// <summary>
		/// Plain backing field for content; unlike padding it is not a dependency property.
		/// </summary>
		private CUIElement					m_content;

		///#def4c7e3bb192b1afebc2a7ba455bb8e4f#
		public static readonly CUIDependencyProperty<TThickness>
											paddingProperty = new CUIDependencyProperty<TThickness>("padding", "Layout", default(TThickness), UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE, false);
		#endregion
	}
}
