using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.CommonWPFControls
{
	/// <summary>
	/// Delegate command to be used for binding commands to view model.
	/// </summary>
	public class CDelegateCommand : ICommand 
	{
		private readonly Predicate<object> m_canExecute; 
		private readonly Action<object> m_execute;

		/// <summary>
		/// Initializes a new instance of the <see cref="CDelegateCommand"/> class.
		/// </summary>
		/// <param name="a_execute">The execute delegate.</param>
		/// <exception cref="System.ArgumentNullException">execute</exception>
		public CDelegateCommand(Action<object> a_execute) : this(a_execute, null)
		{
			
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CDelegateCommand"/> class.
		/// </summary>
		/// <param name="a_execute">The execute delegate.</param>
		/// <param name="a_canExecute">The can execute delegate.</param>
		/// <exception cref="ArgumentNullException">execute</exception>
		public CDelegateCommand(Action<object> a_execute, Predicate<object> a_canExecute)
		{
			if (a_execute == null)
			{
				throw new ArgumentNullException("a_execute");
			}
			this.m_execute = a_execute;
			this.m_canExecute = a_canExecute; 
		}
		/// <summary>
		/// Whether command can execute or not
		/// </summary>
		/// <param name="a_parameter">The parameter.</param>
		/// <returns>
		///   <c>true</c> if this instance [can execute] the specified parameter; otherwise, <c>false</c>.
		/// </returns> 
		public bool CanExecute(object a_parameter)
		{
			// Without a predicate the command is always enabled.
			if (this.m_canExecute == null)
			{
				return true;
			}
			return this.m_canExecute(a_parameter);
		}
		/// <summary>
		/// Occurs when changes occur that affect whether or not the command should execute.
		/// </summary>
		public event EventHandler CanExecuteChanged
		{
			// WPF re-queries CanExecute through CommandManager, so the state refreshes on input
			// changes without an explicit raise.
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}
		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="a_parameter">The parameter.</param>
		public void Execute(object a_parameter)
		{
			// Pushes the focused TextBox's text to its source first. A command started by a
			// shortcut or toolbar does not move focus, so a binding that updates on LostFocus
			// would otherwise hand the command the old value.
			TextBox tb = System.Windows.Input.Keyboard.FocusedElement as TextBox;
			if (tb != null)
			{
				tb.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
			}
			this.m_execute(a_parameter);
		}
	}
}
