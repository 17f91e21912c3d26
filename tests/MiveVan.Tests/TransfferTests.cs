/*
 * Checks Transffer's static session state. Values from SetCourse and SetOnTrial come back through
 * LoadInfo after Init resets them, and UnLogin clears the user. Init followed by LoadInfo starts
 * with the login check on.
 */
using ValdeLia.Utility;
using Xunit;

namespace MiveVan.Tests
{
    public class TransfferTests
    {
        [Fact]
        public void CourseAndTrialFlagsSurviveAFreshStart()
        {
            Transffer.Init();
            Transffer.SetCourse(true);
            Transffer.SetOnTrial("1");

            // Init alone resets sm_bCourse to false, so the true seen after LoadInfo must come
            // from what SetCourse saved.
            Transffer.Init();
            Assert.False(Transffer.sm_bCourse);
            Transffer.LoadInfo();

            Assert.True(Transffer.sm_bCourse);
            Assert.Equal("1", Transffer.OnTrial);
            // Reloading after SetCourse(false) checks that false is kept as well.
            Transffer.SetCourse(false);
            Transffer.Init();
            Transffer.LoadInfo();
            Assert.False(Transffer.sm_bCourse);
        }

        [Fact]
        public void SignOutClearsTheUser()
        {
            Transffer.UserInfo = new LoginUserInfo { u_name = "test", package_validity = "2099-01-01" };
            Transffer.sm_bReg = true;

            Transffer.UnLogin();

            Assert.Null(Transffer.UserInfo);
            Assert.False(Transffer.BoolLogin);
            Assert.False(Transffer.sm_bReg);
        }

        [Fact]
        public void ChecksAreInForceAtStart()
        {
            Transffer.UserInfo = new LoginUserInfo();
            Transffer.sm_bReg = true;
            Transffer.SetOnTrial("0");

            // The user and sm_bReg set above do not survive Init and LoadInfo.
            Transffer.Init();
            Transffer.LoadInfo();

            Assert.True(Transffer.sm_bDologin);
            Assert.False(Transffer.sm_bFree);
            Assert.False(Transffer.BoolLogin);
            Assert.False(Transffer.sm_bReg);
        }
    }
}
