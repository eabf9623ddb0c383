/*
 * Collects a name, email and license key, checks the key and saves the license when the check
 * passes. A static constructor loads the shared settings object and the check's modulus and
 * polynomial before any window exists. OnRegister first validates the text boxes, then calls
 * VerifyLicense, which removes hyphens and passes the key to VerifyDigitSum. VerifyDigitSum turns
 * the key from hexadecimal into a decimal string and compares two pairs of fixed-width digit
 * groups. On success the key, without hyphens, is stored through LicenseStore and the inputs are
 * locked.
 */
#pragma warning disable CS1591

using System;
using System.Windows;
using System.Windows.Navigation;

namespace App.Licensing
{
    /// <summary>
    /// RegistrationWindow.xaml 的交互逻辑
    /// </summary>
    public sealed partial class RegistrationWindow : Window
    {
        private static LicenseSettings vm;
        internal static int MOD;
        internal static Func<int, long> function;

        public RegistrationWindow()
        {
            InitializeComponent();
            DataContext = vm;

            // An already licensed installation opens with every input and the button disabled, the
            // same state OnRegister leaves after a successful registration.
            if (vm.IsLicensed)
            {
                NameBox.IsEnabled = false;
                EmailBox.IsEnabled = false;
                KeyBox.IsEnabled = false;
                RegisterButton.IsEnabled = false;
            }
        }

        static RegistrationWindow()
        {
            vm = LicenseSettings.GetInstance();
            MOD = 9973;
            // Example: function(10) is 10*9*8, which is 720.
            function = b => b * (b - 1) * (b - 2);
        }

        private void OnRegister(object sender, RoutedEventArgs e)
        {
            // Any failed check shows the same warning and returns. These checks read the box text,
            // while the verification below reads vm.LicenseKey.
            if ((string.IsNullOrEmpty(NameBox.Text.Trim())) || (string.IsNullOrEmpty(EmailBox.Text.Trim())) || (!IsValidEmail(EmailBox.Text.Trim())) || (string.IsNullOrEmpty(KeyBox.Text.Trim())) || (!IsValidKeyFormat(KeyBox.Text.Trim())) || (KeyBox.Text.Trim().Length < 5))
            {
                var result = MessageBox.Show("注册信息输入不正确,请携带付款凭证代劦", "提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Handled = true;
                return;
            }
            bool flag = false;
            // Exceptions from verification, such as Substring or Convert.ToInt32 failing on a
            // short decimal string, count as a rejected key.
            try { flag = VerifyLicense(vm.LicenseKey.Trim()); }
            catch (Exception)
            {
                MessageBox.Show("注册信息输入不正确,请携带付款凭证代劦", "提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Handled = true;
                return;
            }
            if (!flag)
            {
                var result = MessageBox.Show("注册信息输入不正确,请携带付款凭证代劦", "提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Handled = true;
            }
            else
            {
                YouViewer.LicenseInfo info = new YouViewer.LicenseInfo();
                info.UserName = vm.UserName.Trim();
                info.UserEmail = vm.UserEmail.Trim();
                // The key is saved with its hyphens removed.
                info.LicenseKey = RemoveSeparators(vm.LicenseKey.Trim());
                LicenseStore.Save(info);
                vm.IsLicensed = true;
                NameBox.IsEnabled = false;
                EmailBox.IsEnabled = false;
                KeyBox.IsEnabled = false;
                RegisterButton.IsEnabled = false;
                var result = MessageBox.Show("感谢激活使用，已经为你解锁界面!", "提示", MessageBoxButton.OK);
                e.Handled = true;
                this.Close();
            }
        }

        private static bool IsValidEmail(string b)
        {
            try
            {
                new System.Net.Mail.MailAddress(b);
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static bool VerifyLicense(string b)
        {
            bool result = false;
            string code = RemoveSeparators(b);
            result = VerifyDigitSum(code, function, MOD);
            return result;
        }

        /// <summary>
        /// length is the digit count of count, which is 4 for 9973. The loop runs twice, for i = 1
        /// and i = 13. Each pass reads the first length digits as x and the next length digits as
        /// y, requires Modulo(algorithm(x), count) to equal y, and then drops both groups. Any
        /// digits after the first 4*length are never checked. Example: if x is 0010, then 720 mod
        /// 9973 is 720, so y must read 0720.
        /// </summary>
        internal static bool VerifyDigitSum(string code, Func<int, long> algorithm, int count)
        {
            code = RemoveSeparators(code);
            string tmp = TransCode(code);
            int length = count.ToString().Length;

            for (int i = 1; i < 25; i += 12)
            {
                if (Modulo(algorithm(Convert.ToInt32(tmp.Substring(0, length))), count) == Convert.ToInt32(tmp.Substring(length, length)))
                {
                    tmp = tmp.Substring(2 * length);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        //进制算法
        private static string TransCode(string str) {
            // Each character's index in digits is multiplied by 16 raised to its distance from the
            // right end. BigInteger holds long keys. Example: "1F" becomes 1*16 + 15, which is
            // "31".
            string digits = "0123456789ABCDEF";
            System.Numerics.BigInteger big = 0;
            for (int i = 0; i <= str.Length - 1; i += 1)
            {
                System.Numerics.BigInteger weight = pow(16, str.Length - i - 1);
                big = big + new System.Numerics.BigInteger(digits.IndexOf(str.Substring(i, 1))) * weight;
            }
            return big.ToString();
        }

        //进制幂运算
        private static System.Numerics.BigInteger pow(int a, int b)
        {
            System.Numerics.BigInteger result = 1;
            // With b at zero or below the result is 1. Otherwise a is multiplied in b times.
            if (b == 0)
            {
                return 1;
            }
            else if (b == 1)
            {
                return a;
            }
            else
            {
                for (int i = 0; i <= b - 1; i += 1)
                {
                    result = result * a;
                }
                return result;
            }
        }

        private static int Modulo(long b, long c)
        {
            // BigInteger.Divide truncates toward zero, so the result has the sign of b, as C#'s %
            // does. Example: 720 - 9973*0 = 720.
            return (int)(b - c * (long)System.Numerics.BigInteger.Divide(new System.Numerics.BigInteger(b), new System.Numerics.BigInteger(c)));
        }

        internal static string RemoveSeparators(string b)
        {
            return b.Replace("-", "");
        }

        private void WebLink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The link's URI is handed to Process.Start as the file name to open.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo((e.Uri).ToString()));
            e.Handled = true;
        }

        private bool IsValidKeyFormat(string b)
        {
            // The pattern needs word characters, an @ sign, and then at least one dot followed by
            // word characters.
            System.Text.RegularExpressions.Regex c = new System.Text.RegularExpressions.Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
            return c.IsMatch(b);
        }
    }
}
