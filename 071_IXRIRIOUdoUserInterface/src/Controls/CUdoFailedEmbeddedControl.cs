/*
 * Shows an exception in place of an embedded control: a red, vertically centred text block holding
 * the message, with the message repeated as its tooltip. The block is built once in the
 * constructor and returned by frameworkElement, while tag and value are plain stored properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.UserInterface.Controls {
	///<summary>IUdoEmbeddedControl that displays an exception.
	///</summary>
	public class CUdoFailedEmbeddedControl : IUdoEmbeddedControl {
		private TextBlock m_exceptionTextBlock;

		///<summary>Constructor.
		///</summary>
		public CUdoFailedEmbeddedControl(Exception a_exception) {
			// The message is copied in once, so the text does not follow later changes; a null
			// exception throws here.
			m_exceptionTextBlock = new TextBlock() {
				Background = Brushes.Red,
				Text = a_exception.Message,
				ToolTip = new TextBlock() {
					Text = a_exception.Message
				},
				VerticalAlignment = VerticalAlignment.Center
			};
		}

		///<see cref="IUdoEmbeddedControl.frameworkElement"/>
		public FrameworkElement frameworkElement {
			get {
				return m_exceptionTextBlock;
			}
		}

		///<see cref="IUdoEmbeddedControl.tag"/>
		public object tag { get; set; }

		///<see cref="IUdoEmbeddedControl.value"/>
		public string value { get; set; }

		///<see cref="IUdoEmbeddedControl.valueChangedEvent"/>
		public event EventHandler valueChangedEvent;

		private void onValueChanged() {
			// The null check skips raising when no handler is subscribed.
			if(valueChangedEvent != null) valueChangedEvent(this, EventArgs.Empty);
		}
	}
}
