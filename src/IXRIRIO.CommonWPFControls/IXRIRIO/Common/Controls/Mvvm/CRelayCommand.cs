using System;
using System.Diagnostics;
using System.Windows.Input;

namespace IXRIRIO.Common.Controls.Mvvm
{
    /// <summary>
    /// This class represents an implementation of the ICommand interface which does not take a parameter.
    /// </summary>
    /// <remarks>
    /// The ICommand interface is of major importance as it defines commands which can be universally employed on controls (e.g. in toolbars
    /// or context menus) which need to support ICommand binding. The interface defines a CanExecute method which checks if the command can be executed
    /// and an Execute method which when called executes the command. Please note that this generic ICommand implementation can only
    /// be used when the command does not take a parameter. If you require a command with a parameter please use the generic CRelayCommand class.
    /// </remarks>
    public class CRelayCommand : ICommand
    {
        #region ICommand members

        /// <summary>
        /// Occurs when the result of CanExecute is possibly outdated and must be recalculated. This event typically is hooked
        /// to the global CommandManagers RequerySuggested event which frequently checks if command result has changed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // CanExecuteChanged is forwarded to CommandManager.RequerySuggested, so WPF
                // re-queries CanExecute on its own input and focus changes. Changes of state
                // outside of WPF need CommandManager.InvalidateRequerySuggested.
                System.Windows.Input.CommandManager.RequerySuggested += value;
            }
            remove
            {
                System.Windows.Input.CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// Defines a method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="a_param">Data used by the command. It is not used.</param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        [DebuggerStepThrough]
        public bool CanExecute(object a_param)
        {
            // A command without a predicate is always enabled.
            return (m_canExecuteFunc == null) || (m_canExecuteFunc());
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="a_param">Data used by the command. It is not used.</param>
        [DebuggerStepThrough]
        public void Execute(object a_param)
        {
            m_executeAction();
        }

        #endregion

        #region Ctor

        /// <summary>
        /// This ctor requires a Action delegate which is called when the command shall perform its task. It also may take a function which
        /// checks if the command can be executed in its current state.
        /// </summary>
        /// <param name="a_commandAction">The action which implements the task performed by the command. This must not be null.</param>
        /// <param name="a_canExecuteFunc">An optional function which checks if the command can be executed.</param>
        public CRelayCommand(Action a_commandAction, Func<bool> a_canExecuteFunc = null)
        {
            // This is checked at construction so that Execute never meets a null delegate.
            m_executeAction = a_commandAction ?? throw new ArgumentNullException("The command action may not be null!");
            m_canExecuteFunc = a_canExecuteFunc;
        }

        #endregion

        #region Private variables

        /// <summary>
        /// Stores a function which checks if the command can be executed.
        /// </summary>
        private readonly Func<bool> m_canExecuteFunc;

        /// <summary>
        /// Stores an action which implements the task performed by the command.
        /// </summary>
        private readonly Action m_executeAction;

        #endregion
    }

    /// <summary>
    /// This class represents an implementation of the ICommand interface which can be parameterized
    /// depending on a dedicated parameter type.
    /// </summary>
    /// <typeparam name="CommandParamType">
    /// The type for the parameter required when invoking the command.
    /// </typeparam>
    /// <remarks>
    /// The ICommand interface is of major importance as it defines commands which can be universally employed on controls (e.g. in toolbars
    /// or context menus) which need to support ICommand binding. The interface defines a CanExecute method which checks if the command can be executed
    /// and an Execute method which when called executes the command. The command parameter is cast to CommandParamType before it is passed on.
    /// </remarks>
    public class CRelayCommand<CommandParamType> : ICommand
    {
        #region Public events

        /// <summary>
        /// Occurs when the result of CanExecute is possibly outdated and must be recalculated. This event typically is hooked
        /// to the global CommandManagers RequerySuggested event which frequently checks if the commands result has changed.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                System.Windows.Input.CommandManager.RequerySuggested += value;
            }
            remove
            {
                System.Windows.Input.CommandManager.RequerySuggested -= value;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// This ctor requires a Action delegate which is called when the command shall perform its task. It also may take a function which
        /// checks if the command can be executed in its current state.
        /// </summary>
        /// <param name="a_commandAction">The action which implements the task performed by the command.</param>
        /// <param name="a_canExecutePredicate">An optional function which checks if the command can be executed.</param>
        public CRelayCommand(Action<CommandParamType> a_commandAction, Predicate<CommandParamType> a_canExecutePredicate = null)
        {
            m_executeAction = a_commandAction ?? throw new ArgumentNullException("The command action may not be null!");
            m_canExecutePredicate = a_canExecutePredicate;
        }

        #endregion

        #region ICommand members

        /// <summary>
        /// Defines a method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="a_param">Data used by the command.</param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        [DebuggerStepThrough]
        public bool CanExecute(object a_param)
        {
            // A null parameter for a value-type CommandParamType, or a parameter of another type,
            // throws during the cast.
            return (m_canExecutePredicate == null) || (m_canExecutePredicate((CommandParamType)a_param));
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="a_param">Data used by the command.</param>
        [DebuggerStepThrough]
        public void Execute(object a_param)
        {
            m_executeAction((CommandParamType)a_param);
        }

        #endregion

        #region Private variables

        /// <summary>
        /// Stores a function which checks if the command can be executed.
        /// </summary>
        private readonly Predicate<CommandParamType> m_canExecutePredicate;

        /// <summary>
        /// Stores an action which implements the task performed by the command.
        /// </summary>
        private readonly Action<CommandParamType> m_executeAction;

        #endregion
    }
}
