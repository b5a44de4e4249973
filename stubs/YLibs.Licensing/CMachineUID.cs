// Stand-in for the YLibs.Licensing library (not to be had here): the id of this machine.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace YLibs.Licensing
{
    public class CMachineUID
    {
        /// <summary>
        /// A hash of the machine's name and its network adapters' addresses, so every call on the
        /// same machine gives the same id.
        /// </summary>
        public string Value
        {
            get
            {
                string source = Environment.MachineName + string.Concat(
                    NetworkInterface.GetAllNetworkInterfaces()
                        .Select(adapter => adapter.GetPhysicalAddress().ToString())
                        .OrderBy(address => address));

                using (SHA1 sha = SHA1.Create())
                {
                    byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
                    return BitConverter.ToString(hash).Replace("-", string.Empty);
                }
            }
        }
    }
}
