using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>An ICommand that runs the given action; whether it can run asks the given predicate (none: always).</summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> m_execute;
        private readonly Func<object, bool> m_canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            m_execute = execute ?? throw new ArgumentNullException(nameof(execute));
            m_canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => m_canExecute == null || m_canExecute(parameter);

        public void Execute(object parameter) => m_execute(parameter);

        /// <summary>Asks the bound controls to query CanExecute again.</summary>
        public void RaiseCanExecuteChanged() => CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>An ICommand that runs a parameterless action (the tree's expand/collapse commands).</summary>
    public class ActionCommand : ICommand
    {
        private readonly Action m_action;

        public ActionCommand(Action a_action)
        {
            m_action = a_action;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => m_action != null;

        public void Execute(object parameter) => m_action?.Invoke();
    }
}
