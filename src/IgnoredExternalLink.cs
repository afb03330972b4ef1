/*
 * Holds one domain entry with a description and a flag for whether its subdomains also match.
 * Setters go through Prism's SetProperty, which notifies bound views only when a value changes.
 */
using Prism.Mvvm;
using System;

namespace CommonLib.Settings
{
    [Serializable]
    public class IgnoredExternalLink : BindableBase
    {
        private string domain;

        private bool ignoreSubDomain;

        private string description;

        public string Domain
        {
            get => domain;
            set => SetProperty(ref domain, value);
        }

        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        public bool IgnoreSubDomains
        {
            get => ignoreSubDomain;
            set => SetProperty(ref ignoreSubDomain, value);
        }

        public IgnoredExternalLink()
        {
        }
        /// <summary>
        /// Writes the backing fields directly, so construction raises no change notifications, and
        /// Description stays null.
        /// </summary>
        public IgnoredExternalLink(string domain, bool ignoreSubDomain)
        {
            this.domain = domain;
            this.ignoreSubDomain = ignoreSubDomain;
        }
    }
}
