using System;

namespace ApplicationGeneral
{
    /// <summary>
    /// The xySystem application's context (one instance): defaults that new canvases take.
    /// ActiveLicenseKey stays empty: an empty value means trial mode.
    /// </summary>
    public class AppCurrentContext
    {
        private static AppCurrentContext _instance;
        private static readonly object _lock = new object();

        private AppCurrentContext()
        {
            ActiveLicenseKey = string.Empty;
            DraggableControlsOn = true;
            GridOn = false;
            MinimumPixelLengthForShowingScaleValues = 30;
            ShowScaleValuesEveryOtherN = 1;
            DraggableControlDistanceFromPoint = 10;
            DotsPerInchX = 96;
            DotsPerInchY = 96;
            Big_Icons_Or_Small_Icons = true;
            Folder_Path_For_Export_File_Formats = string.Empty;
        }

        public static AppCurrentContext GetInstance()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new AppCurrentContext();
                }
                return _instance;
            }
        }

        public string ActiveLicenseKey { get; private set; }

        public bool DraggableControlsOn { get; set; }

        public bool GridOn { get; set; }

        public int MinimumPixelLengthForShowingScaleValues { get; set; }

        public int ShowScaleValuesEveryOtherN { get; set; }

        public int DraggableControlDistanceFromPoint { get; set; }

        public decimal DotsPerInchX { get; set; }

        public decimal DotsPerInchY { get; set; }

        public bool Big_Icons_Or_Small_Icons { get; set; }

        /// <summary>
        /// The folder of the export formats, a folder under the working folder.
        /// </summary>
        public string Folder_Path_For_Export_File_Formats { get; set; }
    }
}
