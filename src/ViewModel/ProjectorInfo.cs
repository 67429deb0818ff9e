using Core = BranoTra.Model.Core;

namespace BranoTra.ViewModel
{
    /// <summary>
    /// One receiver that the engine found: its engine index and the PROJECTOR_INFO it was read from.
    /// </summary>
    public class ProjectorInfo
    {
        public int index { get; }
        public Core.MppApiProjectorInfo.PROJECTOR_INFO infoDllData { get; }

        public ProjectorInfo(int index, ref Core.MppApiProjectorInfo.PROJECTOR_INFO info)
        {
            this.index = index;
            infoDllData = info;
        }

        public string ProjectorName { get => infoDllData.m_strProjectorName; }
        public string Ssid { get => infoDllData.m_strSSID; }
    }
}
