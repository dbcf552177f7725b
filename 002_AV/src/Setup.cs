namespace Setup
{
    public static class LabelSetup
    {
        /// <summary>
        /// The product name that the texts show
        /// </summary>
        public const string LabelName = "Antivirus";
    }
}
