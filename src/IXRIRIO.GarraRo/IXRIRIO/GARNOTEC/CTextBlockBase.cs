/*
 * Measures and renders multi-line text, which subclasses supply through getTextInternal, inside a
 * padded area. The text is split at Environment.NewLine with CStringSplitter. Each part either
 * stays on one line or is broken where the font reports the width is used up, optionally moved
 * back to a word end. measureOverride runs this layout to count lines and stores the unpadded text
 * height. getBaseLineOffset later uses that height to place the first line vertically, so baseline
 * and rendering depend on an earlier measure. processTrimming shortens overlong lines with an
 * ellipsis.
 */
using System;

namespace IXRIRIO.GARNOTEC
{
	//************************************
	public abstract class CTextBlockBase : CUIElement
	{
		/// <summary>
		/// Each property gets a name, a category string, a default and flags naming the layout
		/// passes a change triggers; a font change affects measure, arrange and render, while the
		/// two alignments affect only render.
		/// </summary>
		public static readonly CUIDependencyProperty<IFont> fontProperty = new CUIDependencyProperty<IFont>("font", "Schrift", null, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, true);
		public static readonly CUIDependencyProperty<HorizontalTextAlignment> horizontalTextAlignmentProperty = new CUIDependencyProperty<HorizontalTextAlignment>("horizontalTextAlignment", "Layout", HorizontalTextAlignment.Left, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		public static readonly CUIDependencyProperty<VerticalTextAlignment> verticalTextAlignmentProperty = new CUIDependencyProperty<VerticalTextAlignment>("verticalTextAlignment", "Layout", VerticalTextAlignment.Top, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		public static readonly CUIDependencyProperty<TThickness> paddingProperty = new CUIDependencyProperty<TThickness>("padding", "Layout", new TThickness(), UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE, false);
		public static readonly CUIDependencyProperty<TextWrapping> textWrappingProperty = new CUIDependencyProperty<TextWrapping>("textWrapping", "Layout", TextWrapping.None, UIDependencyPropertyFlags.UIDPF_MEASURE, true);
		public static readonly CUIDependencyProperty<TextTrimming> textTrimmingProperty = new CUIDependencyProperty<TextTrimming>("textTrimming", "Sonstiges", TextTrimming.None, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		/// <summary>
		/// When false, both measuring and rendering produce nothing if not even one line fits into
		/// the height left after padding.
		/// </summary>
		public static readonly CUIDependencyProperty<bool> showClippedLinesProperty = new CUIDependencyProperty<bool>("showClippedLines", "Layout", true, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_RENDER, true);

		/// <summary>
		/// Called anew on every measure and every render, so both always work on the current text.
		/// </summary>
		protected abstract string getTextInternal();
		//********************************************
		protected override bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			// Reports font and the two text alignments as owned by or attached to this element, in
			// addition to whatever the base class already reports.
			if (base.isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
				return true;

			return (a_dependencyProperty.Equals(fontProperty) || a_dependencyProperty.Equals(horizontalTextAlignmentProperty) || a_dependencyProperty.Equals(verticalTextAlignmentProperty));
		}
		//***********************
		public IFont font
		{
			get { return getValue<IFont>(fontProperty); }
			set { this.setValue<IFont>(fontProperty, value); }
		}
		public HorizontalTextAlignment horizontalTextAlignment
		{
			get { return getValue<HorizontalTextAlignment>(horizontalTextAlignmentProperty); }
			set { this.setValue<HorizontalTextAlignment>(horizontalTextAlignmentProperty, value); }
		}
		public VerticalTextAlignment verticalTextAlignment
		{
			get { return getValue<VerticalTextAlignment>(verticalTextAlignmentProperty); }
			set { this.setValue<VerticalTextAlignment>(verticalTextAlignmentProperty, value); }
		}
		public TThickness padding
		{
			get { return getValue<TThickness>(paddingProperty); }
			set { this.setValue<TThickness>(paddingProperty, value); }
		}
		public TextWrapping textWrapping
		{
			get { return getValue<TextWrapping>(textWrappingProperty); }
			set { this.setValue<TextWrapping>(textWrappingProperty, value); }
		}
		public TextTrimming textTrimming
		{
			get { return getValue<TextTrimming>(textTrimmingProperty); }
			set { this.setValue<TextTrimming>(textTrimmingProperty, value); }
		}
		public bool showClippedLines
		{
			get { return getValue<bool>(showClippedLinesProperty); }
			set { this.setValue<bool>(showClippedLinesProperty, value); }
		}
		//***********************
		public override double baseline
		{
			get {
				// The font's own baseline shifted by the same top offset renderText uses for the
				// first line, so the reported baseline matches where the text is drawn.
				return font.baseline + getBaseLineOffset();
			}
		}
		//*****************************************
		private double getBaseLineOffset()
		{
			// Gives the y position of the first line: top padding plus the offset the vertical
			// alignment needs in the height left after padding. For example, with render height
			// 100, padding 5 above and below and a measured height of 40, the free height is 90;
			// Center gives 5 + (90 - 40) / 2 = 30, and Bottom gives 5 + 50 = 55.
			TThickness padding = getEffectiveThickness(this.padding);
			double fRest = renderRect.height - padding.height;
			double retValue = padding.top;
			// When the measured text fills or exceeds the free height, every alignment falls back
			// to top, so text is never pushed above the padding.
			if (fRest <= m_fLastMeasuredHight)
			//this is the case if there is no space to measure...then everything should be as before
			//no valign needed, it arranges on top
			{
				return retValue;
			}

			switch (verticalTextAlignment)
			{
				case VerticalTextAlignment.Top:
					{
						break;
					}
				case VerticalTextAlignment.Center:
					{
						retValue += (fRest - m_fLastMeasuredHight) / 2;
						break;
					}
				case VerticalTextAlignment.Bottom:
					{
						retValue += (fRest - m_fLastMeasuredHight);
						break;
					}
				case VerticalTextAlignment.BaselineLeft:
					{

						// Moves the text so its font baseline falls on the baseline the parent
						// reports for this element's siblings, but never above the top padding;
						// BaselineRight does the same with true passed instead of false.
						double fBaseline = uiParent.getSiblingBaseline(this, false);
						fBaseline -= font.baseline;//Align bottom of text with the baseline
						if (fBaseline > retValue)
						{
							retValue = fBaseline;
						}
						break;
					}
				case VerticalTextAlignment.BaselineRight:
					{

						double fBaseline = uiParent.getSiblingBaseline(this, true);
						fBaseline -= font.baseline;//Align bottom of text with the baseline
						if (fBaseline > retValue)
						{
							retValue = fBaseline;
						}
						break;
					}
				default: break;
			}

			return retValue;
		}

		public override TSize measureOverride(TSize a_availableSize)
		{
			var pRetVal = internalMeasure(a_availableSize, font);
			// Stores the text height without padding, clamped at zero, for getBaseLineOffset; for
			// example, 3 lines at height 12 with 4 + 4 padding return 44, so 36 is stored.
			m_fLastMeasuredHight = Math.Max(0, pRetVal.height - padding.height);
			return pRetVal;
		}
		//********************************
		private static bool isCJKChar(char a_char)
		{
			//chinese, japanese, korean characters
			if (a_char >= 0x3400 && a_char <= 0x4DBF) return true;
			// Together with the next three checks, this covers 0x4E00 to 0x9FFF without gaps.
			if (a_char >= 0x4E00 && a_char <= 0x62ff) return true;
			if (a_char >= 0x6300 && a_char <= 0x77ff) return true;
			if (a_char >= 0x7800 && a_char <= 0x8cff) return true;
			if (a_char >= 0x8D00 && a_char <= 0x9fff) return true;
			return false;
		}
		//***********************************************
		private static bool isWordSeparator(char a_char)
		{
			// Every CJK character counts as a separator, so text in those scripts can wrap after
			// any such character.
			if (a_char == ' ') return true;
			if (a_char == ',') return true;
			if (a_char == ';') return true;
			if (a_char == '/') return true;
			if (a_char == '\\') return true;
			if (a_char == '.') return true;
			if (a_char == '-') return true;
			if (a_char == '_') return true;
			if (isCJKChar(a_char)) return true;
			return false;
		}
		//***********************************************
		private static bool isEmptySpace(char a_char)
		{
			return char.IsWhiteSpace(a_char);
		}
		//************************************................................
		private void adjustPosToPreviousWordEnding(string a_strText, ref int a_nPos)
		{
			// Moves a_nPos, the last index that fits, back so the line ends at a word end. If
			// a_nPos already ends a word, because it is the last character or the next one is a
			// separator, it stays. For example, "hello world" with a_nPos 7 searches back to the
			// space at 5, then skips spaces to 4, giving "hello". With "foo-bar" and a_nPos 5, it
			// stops at the '-' at 3, which stays on the line.
			if (string.IsNullOrEmpty(a_strText)) return;
			int nCurrPos = a_nPos;

			if (!isWordSeparator(a_strText[nCurrPos]))
			{//a_nPos is inside a word
				if (a_strText.Length - 1 == a_nPos) return;//end of the string
				if (isWordSeparator(a_strText[a_nPos + 1])) return;//a_nPos is already the end of a word
			}

			while (nCurrPos > 0)
			{//search backwards for a word separator
				if (isWordSeparator(a_strText[nCurrPos]))
				{
					break;
				}
				nCurrPos--;
			}

			// Reaching index 0 counts as finding no earlier break, even when index 0 is itself a
			// separator, so the position instead moves forward to the end of the current word and
			// a single long word is kept whole.
			if (nCurrPos == 0)//cancle if there is no word separator at all found
			{//start of current word is position nCurrPos+1
				while (!isWordSeparator(a_strText[a_nPos]))
				{//search forwards for the end of the word
					a_nPos++;
					if (a_nPos >= a_strText.Length)
					{//cancle if it is the end of the string
						return;
					}
				}
				a_nPos--;
				return;
			}

			// Steps back from the separator over whitespace to the first non-space character,
			// which may be the separator itself; if only spaces remain down to index 1, a_nPos is
			// left unchanged.
			while (nCurrPos > 0)
			{//search backwards for the end of the previous word
				if (!isEmptySpace(a_strText[nCurrPos]))
				{
					a_nPos = nCurrPos;
					return;
				}
				nCurrPos--;
			}
		}
		//******************************
		private void adjustPosToNextWordBeginning(string a_strText, ref int a_nPos)
		{
			// Advances a_nPos past whitespace so the next line does not start with blanks; a
			// position at or past the last index is left as it is.
			int nMax = a_strText.Length;
			if (a_nPos >= nMax - 1)
			{
				return;
			}

			while (isEmptySpace(a_strText[a_nPos]))
			{
				a_nPos++;
				if (a_nPos == nMax) break;
			}
		}
		//******************************
		private TSize internalMeasure(TSize a_size, IFont a_font)
		{
			if (a_font == null) return new TSize();

			var pStringSplitter = new CStringSplitter(getTextInternal(), System.Environment.NewLine);
			double fMaxWidth = 0;
			int nCurrentLine = 0;
			bool bLastPartReached = false;
			double fLineHeight = a_font.height;
			double fAvailableWidth = a_size.width - padding.width;
			double fAvailableHeight = a_size.height - padding.height;

			if (!showClippedLines && (fAvailableHeight < fLineHeight)) return new TSize();//ClipInfos : Nothing visible
			do
			{
				string strPart = pStringSplitter.getNextPart(ref bLastPartReached);
				if (textWrapping == TextWrapping.None)
				{
					nCurrentLine++;
					double fWidth = a_font.getTextWidth(strPart);
					if (fWidth > fMaxWidth)
					{
						fMaxWidth = fWidth;
					}
				}
				else
				{
					int nPos = 0;
					while (nPos < strPart.Length)
					{
						nCurrentLine++;

						// getTextWidth with a width limit returns in nMaxPos the last index that
						// fits, negative when nothing fits; raising that to 0 makes every line
						// take at least one character, so the loop always advances.
						string strShort = strPart.Substring(nPos, strPart.Length - nPos);
						// A remainder made only of whitespace adds no line.
						if (string.IsNullOrWhiteSpace(strShort)) //Removing trailing blanks
						{
							nCurrentLine--;
							break;
						}
						int nMaxPos;
						double fWidth = a_font.getTextWidth(strShort, true, fAvailableWidth, out nMaxPos);
						if (nMaxPos < 0) nMaxPos = 0;
						if (textWrapping == TextWrapping.WordWrap)
						{
							// Word wrap moves the cut back to a word end, measures only that
							// prefix again and skips the whitespace that would start the next
							// line. For example, "hello world" with room up to index 7 yields
							// "hello" (nMaxPos 4, then 5), and the next line starts at "world".
							adjustPosToPreviousWordEnding(strShort, ref nMaxPos);
							nMaxPos++;
							fWidth = a_font.getTextWidth(strShort.Substring(0, nMaxPos));
							adjustPosToNextWordBeginning(strShort, ref nMaxPos);
						}
						else
						{
							nMaxPos++;
						}
						nPos += nMaxPos;

						fMaxWidth = Math.Max(fMaxWidth, fWidth);
						// Stops inside a long part once the next line would not fit; the outer
						// condition then ends measuring as well.
						if ((nCurrentLine + 1) * fLineHeight > fAvailableHeight) break;
					}
				}
			} while (((nCurrentLine + 1) * fLineHeight <= fAvailableHeight) && !bLastPartReached);

			fMaxWidth = fMaxWidth + padding.width;
			//Attention for Overrides of TextBase Controls eg. CTextBox that call this becaus they need the base.Measure!
			double fHeight = fLineHeight * nCurrentLine + padding.height;
			return new TSize(fMaxWidth, fHeight);
		}
		//****************************************
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			IBrush pBrush = getRenderingForeground();
			TThickness padding = getEffectiveThickness(this.padding);
			// Clips to the padded interior so no line, including a partly visible last one, draws
			// into the padding; the finally pops the clip even if drawing throws.
			a_renderContext.pushClipping(new TRectangle(padding.left, padding.top, new TSize(renderRect.width - padding.width, renderRect.height - padding.height)));
			try
			{
				renderText(a_renderContext, pBrush, font);
			}
			finally
			{
				a_renderContext.pop();
			}
		}
		//************************************************
		protected void renderText(IRenderContext a_renderContext, IBrush a_brush, IFont a_font)
		{
			// Draws lines from the baseline offset downward, splitting and wrapping as
			// internalMeasure does. Parts that are not wrapped are each drawn on their own line
			// with no height check, which leaves overflow to the clip set in renderOverride.
			if (a_brush == null) return;
			if (a_font == null) return;

			TThickness padding = getEffectiveThickness(this.padding);
			double fMaxWidth = renderRect.width - padding.width;
			double fMaxHeight = renderRect.height - padding.height;
			double fLineHeight = a_font.height;
			if (!showClippedLines && (fLineHeight > fMaxHeight)) return;//ClipInfos : Nothing visible

			var pStringSplitter = new CStringSplitter(getTextInternal(), System.Environment.NewLine);
			bool bLastPart = false;
			double fYPos = getBaseLineOffset();

			do
			{
				string strCurrent = pStringSplitter.getNextPart(ref bLastPart);
				if (textWrapping == TextWrapping.None)
				{
					// The width used here already excludes the padding.
					string strTmp = processTrimming(strCurrent, a_font, textTrimming, fMaxWidth);
					renderLine(strTmp, a_renderContext, a_brush, a_font, fYPos);
					fYPos += fLineHeight;
				}
				else
				{
					int nPos = 0;
					while (nPos < strCurrent.Length)
					{
						// True when the line after this one would end below fMaxHeight; this line
						// is then the last one drawn.
						bool bCutOffLine = fYPos + (fLineHeight * 2) > fMaxHeight;
						string strShort = strCurrent.Substring(nPos, strCurrent.Length - nPos);

						// With trimming on, trailing whitespace is dropped so it neither counts
						// toward the width nor separates the ellipsis from the text.
						if (textTrimming != TextTrimming.None)
						{
							while((strShort.Length > 0) && isEmptySpace(strShort[strShort.Length - 1]))
							{
								strShort = strShort.Substring(0, strShort.Length - 1);//Remove trailing empty space
							}
						}

						int nMaxPos;
						var fWidth = a_font.getTextWidth(strShort, true, fMaxWidth, out nMaxPos);
						if (nMaxPos < 0) nMaxPos = 0;
						if (textWrapping == TextWrapping.WordWrap)
						{
							adjustPosToPreviousWordEnding(strShort, ref nMaxPos);
						}

						// nMaxPos is the last index drawn, so the substring takes nMaxPos + 1
						// characters; bMoreChars tells whether this part goes on after it.
						bool bMoreChars = nMaxPos < strShort.Length - 1;
						string strRenderText = strShort.Substring(0, nMaxPos + 1);
						// When the last drawable line still leaves text behind, in this part or in
						// later ones, trimming appends "..." and processTrimming shortens the
						// result back into fMaxWidth.
						if (bCutOffLine && (bMoreChars || !bLastPart))
						{
							if (textTrimming != TextTrimming.None)
							{
								strRenderText += "...";
								strRenderText = processTrimming(strRenderText, a_font, textTrimming, fMaxWidth);
							}
						}
						renderLine(strRenderText, a_renderContext, a_brush, a_font, fYPos);

						// Moves past the drawn characters and, for word wrap, also past the
						// whitespace that starts the next line, matching internalMeasure.
						nMaxPos++;
						if (textWrapping == TextWrapping.WordWrap)
						{
							adjustPosToNextWordBeginning(strShort, ref nMaxPos);
						}
						nPos += nMaxPos;

						fYPos += fLineHeight;
						if (bCutOffLine) return;
					}
				}
			} while (!bLastPart);
		}
		//*************************************************
		private void renderLine(string a_strLine, IRenderContext a_renderContext, IBrush a_brush, IFont a_font, double a_fY)
		{
			// Aligns against the full render width, measuring the line with padding added. For
			// example, with width 200, padding 10 + 10 and text 80 wide, Center gives (200 - 100)
			// / 2 = 50, so x is 60 left-to-right; right-to-left mirrors this to 200 - 10 - 50 =
			// 140.
			TThickness padding = getEffectiveThickness(this.padding);
			double fFullWidth = renderRect.width;
			var pTextRun = new CTextRun(a_strLine, a_font, flowDirection);
			double fXOffset = 0;

			if (horizontalTextAlignment != HorizontalTextAlignment.Left)
			{
				double fTextWith = a_font.getTextWidth(a_strLine) + padding.width;
				if (horizontalTextAlignment == HorizontalTextAlignment.Center)
				{
					fXOffset += (fFullWidth - fTextWith) / 2;
				}
				else if (horizontalTextAlignment == HorizontalTextAlignment.Right)
				{
					fXOffset += fFullWidth - fTextWith;
				}
			}
			if(flowDirection == FlowDirection.LeftToRight)
				a_renderContext.drawText(a_brush, new TPoint(padding.left + fXOffset, a_fY), pTextRun);
			else
				a_renderContext.drawText(a_brush, new TPoint(fFullWidth - padding.right - fXOffset, a_fY), pTextRun);

		}
		//**************************
		protected string processTrimming(string a_strText, IFont a_font, TextTrimming a_trimming, double a_fMaxWidth)
		{
			// Returns the text unchanged if it fits. Otherwise it returns the longest shorter
			// prefix that fits together with "...", removing one character per step for
			// CharacterEllipsis and one word per step for any other mode. It returns "..." alone
			// when nothing fits or no shorter word break exists, and an empty string for a
			// negative width.
			if (a_trimming == TextTrimming.None) return a_strText;

			if (a_fMaxWidth < 0) return "";
			double fWidth;
			int nMaxPos;

			fWidth = a_font.getTextWidth(a_strText, true, a_fMaxWidth, out nMaxPos);

			if (nMaxPos == a_strText.Length - 1) return a_strText;
			if (nMaxPos < 0) return "...";

			string strShort = a_strText.Substring(0, nMaxPos + 1);

			do
			{
				if (a_trimming == TextTrimming.CharacterEllipsis)
				{
					strShort = strShort.Substring(0, strShort.Length - 1);
				}
				else
				{
					// Starts from the second-to-last character so the final word is cut rather
					// than kept, then backs up to the previous word end; if that does not shorten
					// the string, only "..." is returned.
					int nCurrPos = strShort.Length - 2;
					if (nCurrPos <= 0) return "...";
					adjustPosToPreviousWordEnding(strShort, ref nCurrPos);
					string strTmp = strShort.Substring(0, nCurrPos + 1);
					if (strShort == strTmp) return "...";
					strShort = strTmp;
				}
				if (strShort.Length == 0) return "...";

				fWidth = a_font.getTextWidth(strShort + "...");
			} while (fWidth > a_fMaxWidth);
			return "" + strShort + "...";
		}
        //*********************
        double m_fLastMeasuredHight;
	}
}
