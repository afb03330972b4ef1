/*
 * Serializable container for ignored links. Links stays null until assigned, so callers must set
 * it before adding.
 */
using System;
using System.Collections.Generic;

namespace CommonLib.Settings
{
    [Serializable]
    public class IgnoredExternalLinksList
    {
        public List<IgnoredExternalLink> Links { get; set; }

        public IgnoredExternalLinksList()
        {
        }
    }
}
