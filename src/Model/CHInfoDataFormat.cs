namespace DRAVERIX.BF.BF480.Model
{
    /// <summary>
    /// One channel. A new one is empty: no frequencies, both tones "OFF", the first power and
    /// bandwidth items, flags off.
    /// </summary>
    public class CHInfoDataFormat
    {
        public string RxFreq = "";
        public string TxFreq = "";
        public string CTS_DCS_Decoder = "OFF";
        public string CTS_DCS_Encoder = "OFF";
        public int TxPower = 0;
        public int BandWidth = 0;
        public int BusyLock = 0;
        public int BeatShift = 0;
        public int ScanAdd = 0;
    }
}
