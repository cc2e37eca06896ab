/*
 * A text block whose text is a plain string dependency property, empty by default, whose changes
 * trigger measuring, arranging and rendering; its base class reads the string through
 * getTextInternal.
 */
using System;
namespace IXRIRIO.GARNOTEC
{
	///#def8ef8196433306685ebf09de593f41d75#
	public class CTextBlock : CTextBlockBase
	{
		///#def2a92d89ec5425c3a03cdbf6006b9c4b9#
		public String text { get { return getValue(textProperty); } set { setValue(textProperty, value); } }

		#region constructors

		///#def291086dd12e1943018d1aa6bd3de3fa6#
		public CTextBlock()
		{
		}
		#endregion
		#region member variables

		///#def0d84058c216d9d72b66640ccca05b7db#
		public static readonly CUIDependencyProperty<String>
											textProperty = new CUIDependencyProperty<String>("text", "Sonstiges", String.Empty, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false);
		#endregion

		#region methods
		protected override String getTextInternal()
		{
			// Returns the stored string as it is, empty when nothing has been set.
			return text;
		}
		#endregion
	}
}
