/*
 * Carries an event's sender and arguments into a command, so the handler can read the original
 * mouse, drag or routed event data.
 */
using System;
using System.Windows;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 事件转命令时的参数：事件源与事件参数
    /// </summary>
    public class ExCommandParameter
    {
        public DependencyObject Sender { get; set; }

        public EventArgs EventArgs { get; set; }
    }
}
