/*
 * Checks that each raiser method on the shared ActionPublisher instance invokes the handlers
 * subscribed to its matching event, once per raise, so two OnIsVIPExpire calls count two.
 */
using System;
using ValdeLia.Utility;
using Xunit;

namespace MiveVan.Tests
{
    public class ActionPublisherTests
    {
        [Fact]
        public void RaisersReachTheirHandlers()
        {
            int login = 0, expire = 0;
            Action onLogin = () => login++;
            Action onExpire = () => expire++;
            ActionPublisher.Singleton.LoginWinTip += onLogin;
            ActionPublisher.Singleton.IsVIPExpire += onExpire;
            try
            {
                ActionPublisher.Singleton.OnLoginWinTip();
                ActionPublisher.Singleton.OnIsVIPExpire();
                ActionPublisher.Singleton.OnIsVIPExpire();
            }
            finally
            {
                // The handlers are removed in finally because the publisher is reached through a
                // static Singleton, and a subscription left behind would keep counting when other
                // code raises these events.
                ActionPublisher.Singleton.LoginWinTip -= onLogin;
                ActionPublisher.Singleton.IsVIPExpire -= onExpire;
            }

            Assert.Equal(1, login);
            Assert.Equal(2, expire);
        }
    }
}
