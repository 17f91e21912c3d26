/*
 * ICommand implementations that wrap an action and an optional condition. The generic form casts
 * the command parameter to T; the plain form ignores it.
 */
using System;
using System.Windows.Input;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 带参数命令，参数按 T 传给执行方法；可执行状态由 CommandManager 重新查询
    /// </summary>
    public class Commands<T> : ICommand
    {
        private readonly Action<T> _Execute;
        private readonly Func<bool> _CanExecute;

        public Commands(Action<T> execute, Func<bool> canExecute = null)
        {
            _Execute = execute;
            _CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // The handlers are passed on to CommandManager, so WPF asks for CanExecute again after
            // its own input events; no manual raise method exists.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // The parameter is not looked at. Without a condition the command can run.
            return _CanExecute == null || _CanExecute();
        }

        public void Execute(object parameter)
        {
            // A parameter of another type throws InvalidCastException here.
            _Execute((T)parameter);
        }
    }

    /// <summary>
    /// 无参数命令
    /// </summary>
    public class Commands : Commands<object>
    {
        /// <summary>
        /// The parameter is dropped, so callers may pass anything, including null.
        /// </summary>
        public Commands(Action execute, Func<bool> canExecute = null)
            : base(parameter => execute(), canExecute)
        {
        }
    }
}
