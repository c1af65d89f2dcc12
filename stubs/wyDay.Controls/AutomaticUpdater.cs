// Stand-in for the AutomaticUpdater control of the wyDay.Controls library, which no package registry serves.
// The start screen (fBoot) places it on its form and sets its texts. There is no update server here, so it
// does nothing: it never checks, downloads or installs, never closes the program for an install
// (ClosingForInstall stays false) and raises no event.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public enum UpdateType
    {
        Automatic,
        CheckAndDownload,
        OnlyCheck,
        DoNothing
    }

    public class AutomaticUpdater : ContainerControl, ISupportInitialize
    {
        private readonly AUTranslation translation = new AUTranslation();

        public AutomaticUpdater()
        {
            UpdateType = UpdateType.Automatic;
        }

        public Form ContainerForm { get; set; }

        public int DaysBetweenChecks { get; set; }

        public string GUID { get; set; }

        public UpdateType UpdateType { get; set; }

        public int WaitBeforeCheckSecs { get; set; }

        public string wyUpdateCommandline { get; set; }

        public AUTranslation Translation
        {
            get { return translation; }
        }

        // Without an update server nothing is ever installed, so the program is never closed for it.
        public bool ClosingForInstall
        {
            get { return false; }
        }

#pragma warning disable 67
        public event EventHandler ClosingAborted;
#pragma warning restore 67

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AUTranslation
    {
        public string AlreadyUpToDate { get; set; }
        public string CancelCheckingMenu { get; set; }
        public string CancelUpdatingMenu { get; set; }
        public string ChangesInVersion { get; set; }
        public string CheckForUpdatesMenu { get; set; }
        public string Checking { get; set; }
        public string CloseButton { get; set; }
        public string Downloading { get; set; }
        public string DownloadUpdateMenu { get; set; }
        public string ErrorTitle { get; set; }
        public string Extracting { get; set; }
        public string FailedToCheck { get; set; }
        public string FailedToDownload { get; set; }
        public string FailedToExtract { get; set; }
        public string HideMenu { get; set; }
        public string InstallOnNextStart { get; set; }
        public string InstallUpdateMenu { get; set; }
        public string PrematureExitMessage { get; set; }
        public string PrematureExitTitle { get; set; }
        public string StopChecking { get; set; }
        public string StopDownloading { get; set; }
        public string StopExtracting { get; set; }
        public string SuccessfullyUpdated { get; set; }
        public string TryAgainLater { get; set; }
        public string TryAgainNow { get; set; }
        public string UpdateAvailable { get; set; }
        public string UpdateFailed { get; set; }
        public string UpdateNowButton { get; set; }
        public string ViewChangesMenu { get; set; }
        public string ViewError { get; set; }
    }
}
