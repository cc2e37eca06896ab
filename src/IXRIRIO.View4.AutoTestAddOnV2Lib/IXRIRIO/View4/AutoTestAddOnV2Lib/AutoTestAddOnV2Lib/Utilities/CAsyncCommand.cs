/*
 * Wraps an asynchronous delegate as an ICommand that refuses to start while a run is in flight.
 * Execute sets a lock flag and raises CanExecuteChanged before awaiting the delegate. The finally
 * block clears the flag and raises the event again, even when the task throws.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    public class CAsyncCommand<T>: ICommand
    {
        private readonly Func<T, Task> _executeTask;
        private readonly Predicate<object> _canExecute;

        private bool _locked;

        public CAsyncCommand(Func<T, Task> executeTask) :
            this(executeTask, o => true)
        {
        }

        public CAsyncCommand(Func<T, Task> executeTask, Predicate<object> canExecute)
        {
            _executeTask = executeTask;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // The lock is checked first, so the predicate is not called while a run is in
            // progress.
            return !_locked && _canExecute(parameter);
        }

        public async void Execute(object parameter)
        {
            try
            {
                _locked = true;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);

                // The parameter is cast to T, so a parameter of another type throws inside the try
                // and the lock is still released.
                await _executeTask((T)parameter);
            }
            finally
            {
                _locked = false;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CanExecuteChanged;

        public void ChangeCanExecute()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
