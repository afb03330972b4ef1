/*
 * Holds one proxy's address, port and credentials, along with a status code text and a response
 * time in milliseconds. Each setter raises Prism change notifications only when the value differs,
 * so bound views refresh.
 */
using Prism.Mvvm;
using System;

namespace CommonLib.Settings
{
    [Serializable]
    public class ProxySetting : BindableBase
    {
        /// <summary>
        /// String fields start as empty strings rather than null, while Port and ResponseTimeMs
        /// start at zero.
        /// </summary>
        private string ip = string.Empty;

        public string Ip
        {
            get => ip;
            set => SetProperty(ref ip, value);
        }

        private int port;

        public int Port
        {
            get => port;
            set => SetProperty(ref port, value);
        }

        private string login = string.Empty;

        public string Login
        {
            get => login;
            set => SetProperty(ref login, value);
        }

        private string password = string.Empty;

        public string Password
        {
            get => password;
            set => SetProperty(ref password, value);
        }

        private string statusCode = string.Empty;

        public string StatusCode
        {
            get => statusCode;
            set => SetProperty(ref statusCode, value);
        }


        private int responseTimeMs;

        public int ResponseTimeMs
        {
            get => responseTimeMs;
            set => SetProperty(ref responseTimeMs, value);
        }
    }
}
