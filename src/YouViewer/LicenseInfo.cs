using System;

namespace YouViewer
{
    /// <summary>
    /// Serializable licence holder data.
    /// </summary>
    [Serializable]
    sealed class LicenseInfo
    {
        /// <summary>
        /// Plain auto-properties with no validation; any of the three may be null.
        /// </summary>
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public string LicenseKey { get; set; }
    }

}
