using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace 机械设计
{
    /// <summary>
    /// The machine signature that a registration code is issued for.
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// SHA-256 of the computer name, /etc/machine-id where it exists (Linux) and softName, as
        /// 64 upper-case hex digits. The same computer and name give the same signature each run;
        /// renaming the computer changes it.
        /// </summary>
        public string GetComputerSignature(string softName)
        {
            string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + machineId + "|" + softName));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
