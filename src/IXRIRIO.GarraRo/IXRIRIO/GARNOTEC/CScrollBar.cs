/*
 * Base scroll bar that keeps position, maximum, step and thumb size as dependency properties, with
 * defaults 0, 10, 1 and 1. Static change callbacks for position, maximum and thumb size route back
 * to the instance: a position change raises scrollPositionChanged, while maximum and thumb size
 * changes announce the derived effectiveScrollMaximum. Derived bars call getThumbPixelSize and
 * getThumbStartPixelPos during rendering to turn these values into pixel sizes along the track.
 */
using System;
namespace IXRIRIO.GARNOTEC
{
	///#def11327160b9009166f87c199fa8ff49af#
	public class CScrollBar : CControl
	{
		///#def8d59cc644b5369845e9dc3308b34b50b#
		protected const double MIN_SCROLL_SIZE = 5;

		///#def8fa615301634ace3ce2ba410f9a9ed92#
		public double scrollPosition { get { return getValue(scrollPositionProperty); } set { setValue(scrollPositionProperty, value); } }

		///#deff65e74d7113465bc426308c1716422f4#
		public double scrollMaximum { get { return getValue(scrollMaximumProperty); } set { setValue(scrollMaximumProperty, value); } }

		///#def7c1ac2d0680f39ca99e7442a02daaaa5#
		public double scrollStep { get { return getValue(scrollStepProperty); } set { setValue(scrollStepProperty, value); } }

		///#def22ef4a1fe4b32bb40be321462eaa63ff#
		public double thumbSize { get { return getValue(thumbSizeProperty); } set { setValue(thumbSizeProperty, value); } }

		#region member variables

		///#def9ff3f8a783dbede59ab0bcfc7ade3558#
		public static readonly CUIDependencyProperty<double>
											scrollPositionProperty = new CUIDependencyProperty<double>("scrollPosition", "Sonstiges", 0d, UIDependencyPropertyFlags.UIDPF_RENDER, false, onScrollPositionPropertyChanged);

		///#def451fd2f45f211aa659459bdeede4199#
		public static readonly CUIDependencyProperty<double>
											scrollMaximumProperty = new CUIDependencyProperty<double>("scrollMaximum", "Sonstiges", 10d, UIDependencyPropertyFlags.UIDPF_RENDER, false, onScrollMaximumPropertyChanged);

		///#def4ededa6aa9a13e405ec36e30755e221c#
		public static readonly CUIDependencyProperty<double>
											scrollStepProperty = new CUIDependencyProperty<double>("scrollStep", "Sonstiges", 1d, UIDependencyPropertyFlags.UIDPF_RENDER, false);

		///#def84aeec564a2d0d4727d929026b90bd0e#
		public static readonly CUIDependencyProperty<double>
											thumbSizeProperty = new CUIDependencyProperty<double>("thumbSize", "Sonstiges", 1d, UIDependencyPropertyFlags.UIDPF_RENDER, false, onThumbSizePropertyChanged);
		#endregion
		#region events

		///#def2b97443f9f0f4f96c12097e557f9a66ca#
		public event EventHandler	scrollPositionChanged;
		#endregion
		#region event handlers

		///#def3bfaed18ba8b5e10528f04e461b38af80#
		private static void onScrollPositionPropertyChanged(Object a_sender, CDependencyPropertyChangedEventArgs a_args)
		{
			// The changed object comes from the event args; the general property-changed handling
			// runs before the specific notification.
			CScrollBar sb = ((CScrollBar)a_args.dependencyObject);
			sb.onUIDependencyPropertyChanged((CUIDependencyProperty<double>)a_sender);
			sb.onScrollPositionChanged();
		}

		///#def9d05af3a67db85e6322ef345abce5c5b#
		private static void onThumbSizePropertyChanged(Object a_sender, CDependencyPropertyChangedEventArgs a_args)
		{
			CScrollBar sb = ((CScrollBar)a_args.dependencyObject);
			sb.onUIDependencyPropertyChanged((CUIDependencyProperty<double>)a_sender);
			sb.onThumbSizeChanged();
		}

		///#def6418cb38c87d5420388fbe9b84fed6ae#
		private static void onScrollMaximumPropertyChanged(Object a_sender, CDependencyPropertyChangedEventArgs a_args)
		{
			CScrollBar sb = ((CScrollBar)a_args.dependencyObject);
			sb.onUIDependencyPropertyChanged((CUIDependencyProperty<double>)a_sender);
			sb.onScrollMaximumChanged();
		}

		///#def5429a1c6691add4ea13b13e3331c8467#
		private void onThumbSizeChanged()
		{
			// effectiveScrollMaximum depends on thumbSize, so it is announced here.
			onPropertyChanged("effectiveScrollMaximum");
		}

		///#def3f11e3cb26383cf042219741fd3f355a#
		private void onScrollMaximumChanged()
		{
			// effectiveScrollMaximum also depends on scrollMaximum.
			onPropertyChanged("effectiveScrollMaximum");
		}

		///#def2dac79d6773f92d275e7ab28b98bae5fa#
		private void onScrollPositionChanged()
		{
			// The event carries no data; handlers read scrollPosition from the sender.
			scrollPositionChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion
		#region methods

		///#def4627d7ed992329f51e0e5ebc983b7f4f7#
		protected double getThumbPixelSize()
		{
			double fThumbPixelSize;
			// Scales along the longer side of the render rectangle.
			if (renderRect.width > renderRect.height)
				fThumbPixelSize = renderRect.width * thumbSize / scrollMaximum;
			else
				fThumbPixelSize = renderRect.height * thumbSize / scrollMaximum;
			// For example, width 100, thumbSize 1 and maximum 10 give 10 pixels, while a maximum
			// of 50 gives 2, which is raised to 5.
			if (fThumbPixelSize < MIN_SCROLL_SIZE)
				fThumbPixelSize = MIN_SCROLL_SIZE;
			return fThumbPixelSize;
		}

		///#defa4cef4dd8e60316c47d24254b610e938#
		protected double getThumbStartPixelPos(double a_fSize)
		{
			double fThumbPixelSize = getThumbPixelSize();
			// The thumb can only travel the track length minus its own size.
			double fAvailableSpace = a_fSize - fThumbPixelSize;
			// When all content fits into view there is nothing to scroll, so the thumb starts at 0.
			if (scrollMaximum - thumbSize <= 0)
				return 0;
			// For example, a track of 100, a 10-pixel thumb, position 3, maximum 10 and thumbSize
			// 1 give 90 * 3 / 9 = 30.
			double fStartPixelX = fAvailableSpace * scrollPosition / (scrollMaximum - thumbSize);
			return fStartPixelX;
		}

		///#def2033e823b452f06ef9219e28b186bd6c#
		public double effectiveScrollMaximum
		{
			get
			{
				// Zero or negative when the thumb size reaches the maximum.
				return scrollMaximum - thumbSize;
			}
		}
		#endregion
	}
}
