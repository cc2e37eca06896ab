using System;
using System.Windows.Input;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
	/// <summary>
	/// Class that allows one to relay a command using a delegate.
	/// <para>Used for Button commands in the ViewModel</para>
	/// </summary>
	public class CUdoRelayCommand : CUdoRelayCommand<object>
	{
		/// <summary>
		/// Without a predicate the command can always execute.
		/// </summary>
		public CUdoRelayCommand( Action<object> a_commandAction )
			: base( a_commandAction, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="IXRIRIO.Udo.UserInterface.ViewModels.CUdoRelayCommand"/> class.
		/// </summary>
		/// <param name="a_commandAction">The execution method.</param>
		/// <param name="a_canExecutePredicate">The can execute predicate.</param>
		/// <exception cref="System.ArgumentNullException">Is thrown if no command
		/// action was set.</exception>
		public CUdoRelayCommand
		(
			Action<object>    a_commandAction,
			Predicate<object> a_canExecutePredicate
		)
			: base( a_commandAction, a_canExecutePredicate )
		{
		}
	}


	/// <summary>
	/// A generic delegate command for Udo Commands from the Views.
	/// </summary>
	/// <typeparam name="CommandParamType">The type of the command's parameter.</typeparam>
	/// <exception cref="System.ArgumentNullException">Is thrown if no command
	/// action was set.</exception>
	/// <exception cref="System.InvalidCastException">Is thrown if the passed
	/// command parameter had no type of CommandParamType.</exception>
	public class CUdoRelayCommand<CommandParamType> : ICommand
	{
		#region ICommand

		/// <summary>
		/// Occurs when changes occur that affect whether or not the command should
		/// execute.
		/// </summary>
		public event EventHandler CanExecuteChanged
		{
			// RequerySuggested is a WPF level handler of the Command manager

			add    { CommandManager.RequerySuggested += value; }
			// Handlers are attached to the static CommandManager.RequerySuggested, so WPF
			// re-queries CanExecute on its own input and focus changes; there is no way to raise
			// the event directly for one command.
			remove { CommandManager.RequerySuggested -= value; }
		}

		/// <summary>
		/// Determines whether [can execute] [the specified parameter].
		/// </summary>
		/// <param name="a_param">The parameter.</param>
		/// <returns>
		///   <c>true</c> if [can execute] [the specified parameter]; otherwise, 
		///   <c>false</c>.
		/// </returns>
        [System.Diagnostics.DebuggerStepThrough]
		public bool CanExecute( object a_param )
		{
			// The cast throws InvalidCastException for a parameter of another type; a null
			// parameter also throws when CommandParamType is a value type. A null predicate means
			// always executable.
			return ( m_canExecutePredicate == null ) ? true : m_canExecutePredicate( (CommandParamType)a_param );
		}

		/// <summary>
		/// Executes the command with the provided parameter by invoking the 
		/// <see cref="IXRIRIO.Udo.UserInterface.ViewModels.CUdoRelayCommand<CommandParamType>.m_executeAction"/> action.
		/// </summary>
		/// <param name="a_param">
		/// An <see cref="T:System.Object"/> expected to be of the type 
		/// <see cref="CommandParamType"/>.
		/// </param>
        [System.Diagnostics.DebuggerStepThrough]
		public void Execute( object a_param )
		{
			// Same cast rule as CanExecute; callers must bind a parameter of CommandParamType.
			m_executeAction( (CommandParamType)a_param );
		}

		#endregion ICommand

		#region Private data members

		private readonly Predicate<CommandParamType> m_canExecutePredicate;

		private readonly Action<CommandParamType> m_executeAction;

		#endregion Private data members

		#region Construction / Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="IXRIRIO.Udo.UserInterface.ViewModels.CUdoRelayCommand"/> class.
		/// </summary>
		/// <param name="a_commandAction">The execution method.</param>
		public CUdoRelayCommand( Action<CommandParamType> a_commandAction )
			: this( a_commandAction, null )
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IXRIRIO.Udo.UserInterface.ViewModels.CUdoRelayCommand"/> class.
		/// </summary>
		/// <param name="a_commandAction">The execution method.</param>
		/// <param name="a_canExecutePredicate">The can execute predicate.</param>
		/// <exception cref="System.ArgumentNullException">Is thrown if no command
		/// action was set.</exception>
		public CUdoRelayCommand
		(
			Action<CommandParamType> a_commandAction,
			Predicate<CommandParamType> a_canExecutePredicate
		)
		{
			if( a_commandAction == null )
			{
				// The string passed here becomes the parameter name of the exception, not its
				// message.
				throw new ArgumentNullException( "The command action may not be null!" );
			}

			m_executeAction      = a_commandAction;
			// The predicate may be null; CanExecute treats that as always true.
			m_canExecutePredicate = a_canExecutePredicate;
		}

		#endregion
	}
}
