using Core = BranoTra.Model.Core;

namespace BranoTra.ViewModel
{
    /// <summary>
    /// Whether the last query found the transmitter dongle, and its firmware version.
    /// </summary>
    public class DongleInfo
    {
        public bool IsFindDevice { get; private set; }
        public string DongleFwVersion { get; private set; } = string.Empty;

        public void Update(bool bFind, ref Core.MppApiProjectorInfo.DONGLE_INFO info)
        {
            IsFindDevice = bFind;
            DongleFwVersion = bFind ? info.version : string.Empty;
        }
    }
}
