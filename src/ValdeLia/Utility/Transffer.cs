/*
 * Holds the program's login, membership, trial and tutorial state in static members. Init resets
 * it to logged out and non-member. LoadInfo reads the tutorial and trial flags from a key=value
 * file under the user's application-data folder, and SetCourse and SetOnTrial change one flag and
 * rewrite the whole file. UnLogin clears the login and membership but keeps the saved flags.
 */
using System;
using System.IO;

namespace ValdeLia.Utility
{
    /// <summary>
    /// 登录用户信息（由登录服务填写）
    /// </summary>
    public class LoginUserInfo
    {
        /// <summary>
        /// Plain string fields with no checks; values are stored as given.
        /// </summary>
        public string u_name;
        public string u_id;
        /// <summary>
        /// 登录方式："1" 微信，"2" QQ，"3" 手机，"4" 邮箱
        /// </summary>
        public string login_method;
        public string package_validity;
        public string start_date;
        public string unused_machine_code;
    }

    /// <summary>
    /// 软件状态：标题、登录、会员、试用与教程标志
    /// </summary>
    public static class Transffer
    {
        #region 固定设置
        public const string FormTitle = "MiveVan";
        /// <summary>
        /// 导出需要登录
        /// </summary>
        public static readonly bool sm_bDologin = true;
        /// <summary>
        /// 不设限版本
        /// </summary>
        public static readonly bool sm_bFree = false;
        /// <summary>
        /// 永久会员的 package_validity
        /// </summary>
        public const string sm_PermanentVIP = "永久";
        public const string sm_vOnTrial = "您还不是会员，导出的图片将带有水印。开通会员后可导出无水印图片。";
        /// <summary>
        /// 试用总天数
        /// </summary>
        public static readonly int OnTrialDays = 0;
        #endregion

        #region 状态
        /// <summary>
        /// 当前登录用户，未登录时为 null
        /// </summary>
        public static LoginUserInfo UserInfo { get; internal set; }

        /// <summary>
        /// Logged in simply means a user object is set; membership is tracked separately in
        /// sm_bReg.
        /// </summary>
        public static bool BoolLogin
        {
            get { return UserInfo != null; }
        }

        /// <summary>
        /// 是否会员
        /// </summary>
        public static bool sm_bReg { get; internal set; }

        /// <summary>
        /// 教程是否已看完
        /// </summary>
        public static bool sm_bCourse { get; private set; }

        /// <summary>
        /// 试用提示标志（"1" 已提示，"0" 未提示）
        /// </summary>
        public static string OnTrial { get; private set; }
        #endregion

        #region 本地保存
        /// <summary>
        /// 教程与试用标志保存在用户目录下
        /// </summary>
        private static readonly string SettingsPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MiveVan", "settings.ini");

        /// <summary>
        /// 初始状态：无人登录，不是会员
        /// </summary>
        public static void Init()
        {
            // Resets only memory; the settings file is not touched until the next Save.
            UserInfo = null;
            sm_bReg = false;
            sm_bCourse = false;
            OnTrial = "0";
        }

        /// <summary>
        /// 读取保存的教程与试用标志
        /// </summary>
        public static void LoadInfo()
        {
            if (!File.Exists(SettingsPath))
            {
                return;
            }
            // Values are not trimmed, so a line such as "Course = 1" does not match the key
            // "Course".
            foreach (var line in File.ReadAllLines(SettingsPath))
            {
                // Splits at the first '=' only, so "OnTrial=a=b" gives the key "OnTrial" and the
                // value "a=b".
                var pair = line.Split(new[] { '=' }, 2);
                // Lines without '=' are skipped.
                if (pair.Length != 2)
                {
                    continue;
                }
                // Unknown keys are ignored. A later line overrides an earlier one with the same
                // key.
                switch (pair[0])
                {
                    case "Course":
                        sm_bCourse = pair[1] == "1";
                        break;
                    case "OnTrial":
                        OnTrial = pair[1];
                        break;
                }
            }
        }

        public static void SetCourse(bool finished)
        {
            sm_bCourse = finished;
            Save();
        }

        public static void SetOnTrial(string value)
        {
            OnTrial = value;
            Save();
        }

        private static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // Writes both flags every time, for example "Course=1" and "OnTrial=0"; a null OnTrial
            // is written as an empty value.
            File.WriteAllLines(SettingsPath, new[] { "Course=" + (sm_bCourse ? "1" : "0"), "OnTrial=" + OnTrial });
        }
        #endregion

        /// <summary>
        /// 退出登录
        /// </summary>
        public static void UnLogin()
        {
            // Tutorial and trial flags are kept, so they stay in effect across logins.
            UserInfo = null;
            sm_bReg = false;
        }
    }
}
