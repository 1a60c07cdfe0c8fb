/*
 * Holds the split-test settings of a campaign send: the share of contacts that get the test, the
 * test period in hours, and the send mode. Each property stores its value as given, with no range
 * check, so zero or negative numbers pass through unchanged.
 */
namespace alreTro.Sdk.Sending
{
    [System.Serializable]
    public sealed partial class SendOptions
    {
        private int splitTestPercentage;
        private int splitTestPeriodHours;
        private alreTro.Sdk.Enums.SplitTestSendMode sendMode;

        public int SplitTestPercentage
        {
            get { return splitTestPercentage; }
            set { splitTestPercentage = value; }
        }

        public int SplitTestPeriodHours
        {
            get { return splitTestPeriodHours; }
            set { splitTestPeriodHours = value; }
        }

        public alreTro.Sdk.Enums.SplitTestSendMode SendMode
        {
            get { return sendMode; }
            set { sendMode = value; }
        }

        /// <summary>
        /// Leaves every setting at its default: 0 percent, 0 hours and the send mode enum's zero
        /// value.
        /// </summary>
        public SendOptions()
        {
        }
    }
}
