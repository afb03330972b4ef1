/*
 * Serializable container whose list is created at construction, so proxies can be added right
 * away.
 */
using System;
using System.Collections.Generic;

namespace CommonLib.Settings
{
    [Serializable]
    public class ProxySettingList
    {
        public List<ProxySetting> ProxySettings { get; set; } = new List<ProxySetting>();
    }
}
