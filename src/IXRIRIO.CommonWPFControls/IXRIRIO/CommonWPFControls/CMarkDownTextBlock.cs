/*
 * Shows Markdown as formatted text inside a single TextBlock. Whenever markdownText changes, the
 * text is parsed with a Markdig pipeline and rendered by Markdig.Wpf into a shared FlowDocument.
 * The code then walks that document's paragraphs, lists and sections, moving their inlines into
 * this control's own Inlines. Along the way, block structure becomes line breaks, space indents
 * and text list markers. Hyperlink command executions are re-raised as a bubbling hyperlinkClicked
 * routed event that carries the URL. The walk keeps per-instance indent counters and the last
 * block type, which must be reset before each render.
 */
namespace IXRIRIO.CommonWPFControls
{
	//////////////////
	//	USING CLAUSES
	//////////////////
	#region USING_CLAUSES
	// Microsoft
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Media;

	// Markdig: https://github.com/xoofx/markdig
	using Markdig;
	using Markdig.Renderers;
	using Markdig.Wpf;
	#endregion
	//
	////////////////////
	//	END OF USING CLAUSES

	public class CMarkDownTextBlock : TextBlock
	{
		////////////////
		//  PROPERTIES
		////////////////
		#region PROPERTIES

		[ThreadStatic] private static FlowDocument m_flowDocument;

		/// <summary>
		/// Created lazily and marked ThreadStatic, so every control on the same thread reuses one
		/// document; each render clears its Blocks before writing into it.
		/// </summary>
		private static FlowDocument flowDocument
		{
			get 
			{
				if (m_flowDocument == null)
				{
					m_flowDocument = new FlowDocument();
				}

				return m_flowDocument;
			}
		}

		[ThreadStatic]
		private static WpfRenderer m_renderer;

		private static WpfRenderer renderer
		{
			get
			{
				if (m_renderer == null)
				{
					// The renderer is bound to flowDocument, so Write puts its output into that
					// same shared document.
					m_renderer = new WpfRenderer(flowDocument);
				}

				return m_renderer;
			}
		}


		#endregion
		//
		////////////////
		//  END OF PROPERTIES


		////////////
		//  EVENTS
		////////////
		#region EVENTS
		public class CHyperlinkClickedEventArgs : RoutedEventArgs
		{
			public CHyperlinkClickedEventArgs(string a_strURL)
			: base(hyperlinkClickedEvent)
			{
				url = a_strURL;
			}

			public string url { get; private set; }
		}

		/// <summary>
		/// Registered with bubbling routing, so ancestors of the control can handle the event as
		/// well.
		/// </summary>
		private static readonly RoutedEvent hyperlinkClickedEvent = EventManager.RegisterRoutedEvent(
			"hyperlinkClicked", RoutingStrategy.Bubble, typeof(EventHandler<CHyperlinkClickedEventArgs>), typeof(CMarkDownTextBlock));

		public event EventHandler<CHyperlinkClickedEventArgs> hyperlinkClicked
		{
			add => AddHandler(hyperlinkClickedEvent, value);
			remove => RemoveHandler(hyperlinkClickedEvent, value);
		}
		#endregion
		//
		////////////
		//  END OF EVENTS


		//////////////////
		//  DATA-BINDING
		//////////////////
		#region DATA_BINDING
		public string markdownText
		{
			get { return (string)GetValue(markdownTextProperty); }
			set { SetValue(markdownTextProperty, value); }
		}

		// Using a DependencyProperty as the backing store for property.  This enables animation, styling, binding, etc...
		private static DependencyProperty markdownTextProperty =
			DependencyProperty.Register(
				"markdownText",
				typeof(string),
				typeof(CMarkDownTextBlock),
				new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(markdownTextChanged)));

		private static void markdownTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((CMarkDownTextBlock)d).onMarkDownTextChanged();
		}
		#endregion
		//
		//////////////////
		//  END OF DATA-BINDING


		//////////////////
		//  MARKDOWN PARSING
		//////////////////
		#region MARKDOWN_PARSING
		private static MarkdownPipeline pipeline = new MarkdownPipelineBuilder()
			.UseSupportedExtensions()
			.UseEmojiAndSmiley()
			.UseSoftlineBreakAsHardlineBreak()
			.Build();

		private void onMarkDownTextChanged()
		{
			// The control's own inlines are cleared first, so null or empty text leaves the
			// control blank without touching the shared document.
			Inlines.Clear();

			if (string.IsNullOrEmpty(markdownText))
			{
				return;
			}

			flowDocument.Blocks.Clear();

			Markdig.Syntax.MarkdownDocument document = Markdig.Markdown.Parse(markdownText, pipeline);
			renderer.Write(document);

			// Indent and last-block state is left over from the previous render, so it has to be
			// reset before the walk starts.
			m_nCurrentIntent = 0;
			m_nListIntent = 0;
			m_lastBlockType = BlockType.Nothing;

			// a_bRootList lets addBlocks suppress the trailing line break after the very last
			// top-level block.
			addBlocks(flowDocument.Blocks, a_bRootList: true);
		}

		private enum BlockType
		{
			Nothing,
			Paragraph,
			List,
			Section,
		}

		private int m_nCurrentIntent;
		private BlockType m_lastBlockType = BlockType.Nothing;
		private int m_nListIntent;

		#endregion
		//
		//////////////////
		//  END OF MARKDOWN PARSING





		public CMarkDownTextBlock()
		{
			// Hyperlinks rendered by Markdig.Wpf execute Commands.Hyperlink, and the command
			// parameter is turned into the event's url.
			base.CommandBindings.Add(new CommandBinding(Commands.Hyperlink, (s, e) =>
			{
				CHyperlinkClickedEventArgs newEventArgs = new CHyperlinkClickedEventArgs(e.Parameter.ToString());
				RaiseEvent(newEventArgs);
			}));
			FontFamily = new FontFamily("Segoe UI");
        }

		private void addBlocks(BlockCollection a_blocks, bool a_bRootList = false)
		{
			Block[] blocks = a_blocks.ToArray();

			foreach (var block in blocks)
			{
				// Only the last block of the root collection counts as the last block ever; nested
				// collections always pass false.
				addBlock(block, a_bRootList && block == a_blocks.LastBlock);
			}
		}

		private BlockType getBlockType(Block a_block)
		{
			if (a_block is Paragraph)
			{
				return BlockType.Paragraph;
			}
			if (a_block is List)
			{
				return BlockType.List;
			}
			if (a_block is Section)
			{
				return BlockType.Section;
			}

			// Any other block type maps to Nothing and adds no content. Because it resets
			// m_lastBlockType, the following block gets no leading break.
			return BlockType.Nothing;
		}

		private void addBlock(Block a_block, bool a_bLastBlockEver)
		{
			BlockType currentBlockType = getBlockType(a_block);
			addPreLineBreakIfRequired(currentBlockType);

			m_lastBlockType = currentBlockType;

			switch (currentBlockType)
			{
				case BlockType.Paragraph:
					{
						Paragraph paragraph = a_block as Paragraph;
						addParagraph(paragraph);
						break;
					}
				case BlockType.List:
					{
						List list = a_block as List;
						addList(list);
						break;
					}
				case BlockType.Section:
					{
						Section section = a_block as Section;
						addSection(section);
						break;
					}
			}

			if (!a_bLastBlockEver)
			{
				addPostLineBreakIfRequired(currentBlockType);
			}
		}

		private void addLineBreak()
		{
			Inlines.Add(new LineBreak());
		}

		/// <summary>
		/// No break is added before the first block. A paragraph gets a leading break unless it
		/// follows a section or sits inside a list, and a list gets one only at top level. Together
		/// with the break after each paragraph, two top-level paragraphs are separated by two
		/// breaks, which leaves an empty line between them.
		/// </summary>
		private void addPreLineBreakIfRequired(BlockType a_currentBlockType)
		{
			if (m_lastBlockType == BlockType.Nothing)
			{
				return;
			}

			switch (a_currentBlockType)
			{
				case BlockType.Paragraph:
					{
						if (m_lastBlockType != BlockType.Section && m_nListIntent == 0)
						{
							addLineBreak();
						}
						break;
					}
				case BlockType.List:
					{
						if (m_nListIntent == 0)
						{
							addLineBreak();
						}
						break;
					}
			}
		}

		private void addPostLineBreakIfRequired(BlockType a_currentBlockType)
		{
			switch (a_currentBlockType)
			{
				case BlockType.Paragraph:
					{
						addLineBreak();
						break;
					}
			}
		}

		private void addSection(Section a_section)
		{
			// A section with positive left padding adds one indent level of 4 spaces, which
			// addParagraph applies; the matching check afterwards restores the level.
			if (a_section.Padding.Left > 0)
			{
				m_nCurrentIntent++;
			}

			addBlocks(a_section.Blocks);

			if (a_section.Padding.Left > 0)
			{
				m_nCurrentIntent--;
			}
		}

		private void addList(List a_list)
		{
            ListItem[] listItems = a_list.ListItems.ToArray();
            int nIndex = 0;
			// List depth is tracked separately from the section indent. It sets the marker indent
			// and suppresses the leading breaks that are added between top-level blocks.
			m_nListIntent++;

            foreach (ListItem item in listItems)
            {
				string strMarker = "";

				nIndex++;

                switch (a_list.MarkerStyle)
                {
					case TextMarkerStyle.Circle:
					case TextMarkerStyle.Disc:
						{
							strMarker = "●";
							break;
						}
					case TextMarkerStyle.Box:
					case TextMarkerStyle.Square:
						{
							strMarker = "■";
							break;
						}
					case TextMarkerStyle.LowerLatin:
					case TextMarkerStyle.LowerRoman:
						{
							// Roman styles reuse letters, counted from 1: the third item gets "c",
							// or "C" in the upper-case branch below.
							strMarker = ((char)('a' + nIndex - 1)).ToString();
							break;
						}
					case TextMarkerStyle.UpperLatin:
					case TextMarkerStyle.UpperRoman:
						{
							strMarker = ((char)('A' + nIndex - 1)).ToString();
							break;
						}
					case TextMarkerStyle.Decimal:
						{
							// The third item of a decimal list gets the marker "3.".
							strMarker = nIndex.ToString() + ".";
							break;
						}
				}

				// At the top level the marker gets 4 spaces of indent and at depth 2 it gets 8;
				// the item's blocks then follow on the same line.
				Inlines.Add(new string(' ', m_nListIntent * 4) + strMarker + " ");
				addBlocks(item.Blocks);
            }

			m_nListIntent--;
		}

		private void addParagraph(Paragraph a_paragraph)
		{
			// The sizes are a little too large:
			double dFontSize = a_paragraph.FontSize;
			// Sizes above 20 are compressed: 36 becomes 20 + 16/8 = 22. The result is scaled
			// relative to 16, so with a control font size of 12, 22 gives 16.5, while a 16
			// paragraph keeps 12.
			if (dFontSize > 20)
			{
				dFontSize = 20 + (dFontSize - 20) / 8;
			}

			Span span = new Span()
			{
				FontSize = 1.0 * dFontSize / 16.0 * this.FontSize,
				FontStretch = a_paragraph.FontStretch,
				FontStyle = a_paragraph.FontStyle,
				FontWeight = a_paragraph.FontWeight,
				TextDecorations = a_paragraph.TextDecorations,
				TextEffects = a_paragraph.TextEffects,
			};

			// Adding an inline to span.Inlines takes it out of the paragraph, and that is what
			// makes Count shrink and ends the loop; each moved inline is preceded by the current
			// section indent.
			while (a_paragraph.Inlines.Count > 0)
			{
				span.Inlines.Add(new string(' ', m_nCurrentIntent * 4));
				span.Inlines.Add(a_paragraph.Inlines.FirstInline);
			}

			Inlines.Add(span);
		}
	}
}
