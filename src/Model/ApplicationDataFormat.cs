namespace DRAVERIX.BF.BF480.Model
{
    /// <summary>
    /// The radio's model and channels. A new one is the UHF model on "400--470MHz" with 16 empty
    /// channels.
    /// </summary>
    public class ApplicationDataFormat
    {
        public int indexForBand = 1;
        public int indexForFreqRange = 4;
        public CHInfoDataFormat[] CHInfoData = new CHInfoDataFormat[16];

        public ApplicationDataFormat()
        {
            for (int i = 0; i < CHInfoData.Length; i++)
            {
                CHInfoData[i] = new CHInfoDataFormat();
            }
        }
    }
}
