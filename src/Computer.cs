/*
 * The registration logic behind RegForm: the machine's identity, its hashed form shown in the
 * machine-code box, the encryption that turns Regnum plus that hash into the expected code, and
 * the check of the stored FieldName against the code expected on this machine.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace learningByWebBrowser
{
    public static class Computer
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("LbWbReg1");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("RegForm1");

        /// <summary>
        /// 机器码：计算机名、处理器数和网卡物理地址
        /// </summary>
        public static string GetMachCode()
        {
            string mac = "";
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // The smallest non-empty address is taken, so the order of the interfaces does
                // not change the code.
                string address = ni.GetPhysicalAddress().ToString();
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && address != "" && (mac == "" || string.CompareOrdinal(address, mac) < 0))
                {
                    mac = address;
                }
            }
            return Environment.MachineName + Environment.ProcessorCount + mac;
        }

        /// <summary>
        /// 机器码的MD5摘要，32位十六进制
        /// </summary>
        public static string GetRegCode(string machCode)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(machCode));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// DES加密，返回Base64
        /// </summary>
        public static string Encrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform encryptor = des.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 检查保存的注册码是否就是本机应有的注册码
        /// </summary>
        public static bool RegCodeCheck()
        {
            string regCode = Encrypt(Properties.Settings.Default.Regnum + GetRegCode(GetMachCode()));
            return Properties.Settings.Default.FieldName == regCode.Substring(0, int.Parse(Properties.Settings.Default.Softmum));
        }
    }
}
