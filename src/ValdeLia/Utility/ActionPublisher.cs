/*
 * Holds the login, purchase, trial and membership notifications for the app in one shared
 * instance. Most members are events subscribed to from outside. In this class only LoginWinTip and
 * IsVIPExpire are raised, through the two trigger methods.
 */
using System;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 登录、购买、试用与会员到期等消息的发布者
    /// </summary>
    public class ActionPublisher
    {
        /// <summary>
        /// Publishers and subscribers must both use this instance for messages to arrive.
        /// </summary>
        public static readonly ActionPublisher Singleton = new ActionPublisher();

        #region 事件
        // 登录成功、购买成功等由登录与购买服务触发，本版本不含该服务
#pragma warning disable 0067
        public event Action UserLoginSuc;
        public event Action UserBuySuc;
        public event Action LoginWinTip;
        public event Action BuyWinTip;
        public event Action OnTrialTip;
        /// <summary>
        /// 会员到期检测；标题栏直接调用，故为委托字段
        /// </summary>
        public Action IsVIPExpire;
        public event EventHandler TipTop;
#pragma warning restore 0067
        #endregion

        #region 触发
        /// <summary>
        /// 提示需要登录
        /// </summary>
        public void OnLoginWinTip()
        {
            // Does nothing when nobody has subscribed.
            LoginWinTip?.Invoke();
        }

        /// <summary>
        /// 检测会员是否到期
        /// </summary>
        public void OnIsVIPExpire()
        {
            IsVIPExpire?.Invoke();
        }
        #endregion
    }
}
