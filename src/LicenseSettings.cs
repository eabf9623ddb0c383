using System;
using YouViewer;
namespace App.Licensing
{
    public sealed class LicenseSettings : SettingsBase
    {
        internal bool IsLicensed;
        private string userName;
        private string userEmail;
        private string licenseKey;
        private string version = AppInfo.Version;
        private static LicenseSettings instance;
        public LicenseSettings()
        {
        }
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
                OnPropertyChanged(StringTableReader.ReadString(90));
            }
        }
        public string UserEmail
        {
            get
            {
                return userEmail;
            }
            set
            {
                userEmail = value;
                OnPropertyChanged(StringTableReader.ReadString(884));
            }
        }
        public string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            set
            {
                licenseKey = value;
                OnPropertyChanged(StringTableReader.ReadString(903));
            }
        }
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                OnPropertyChanged(StringTableReader.ReadString(107));
            }
        }
        internal static LicenseSettings GetInstance()
        {
            if (instance == null)
            {
                instance = new LicenseSettings();
            }
            return instance;
        }
        internal YouViewer.LicenseInfo ValidateLicense()
        {
            YouViewer.LicenseInfo info = QueueMarker.Invoke();
            if (!RecordMarker.Invoke(SingletonHolder061.Invoke(this)))
            {
                if (!RecordMarker.Invoke(EmailGetter.Invoke(this)))
                {
                    if (!RecordMarker.Invoke(SerialKeyGetter.Invoke(this)))
                    {
                        SingletonHolder001.Call(info, SingletonHolder061.Invoke(this));
                        LicenseEmailSetter.Call(info, EmailGetter.Invoke(this));
                        DomainMarker.Call(info, SerialKeyGetter.Invoke(this));
                        return info;
                    }
                }
            }
            return null;
        }
        static LicenseSettings()
        {
        }
    }
}
