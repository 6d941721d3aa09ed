using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The application-wide context of the primary projects (one instance).
    /// PrimaryA stays empty: an empty value means trial mode.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        private static AppPrimaryCurrentContext _instance;
        private static readonly object _lock = new object();

        private AppPrimaryCurrentContext()
        {
            WorkingFolder = string.Empty;
            PrimaryA = string.Empty;
            AutomaticallyCheckForNewVersion = false;
            SettingsApplicationStartMode = "NORMAL";
            ToolTipsActivated = true;
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new AppPrimaryCurrentContext();
                }
                return _instance;
            }
        }

        public string WorkingFolder { get; set; }

        public string PrimaryA { get; private set; }

        public bool AutomaticallyCheckForNewVersion { get; set; }

        public string SettingsApplicationStartMode { get; set; }

        public bool ToolTipsActivated { get; set; }

        /// <summary>
        /// Shows the text as the control's tool tip for the given milliseconds, when tool tips
        /// are activated.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int milliseconds)
        {
            if (ToolTipsActivated)
            {
                toolTip.Show(text, control, milliseconds);
            }
        }
    }
}
