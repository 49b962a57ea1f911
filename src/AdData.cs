    /// <summary>
    /// Carries an image address, a target address and a duration, defaulting to empty strings and
    /// five seconds.
    /// </summary>
    public class AdData
    {
        public AdData()
        {
            ImageURL = string.Empty;
            AdURL = string.Empty;
            // Duration stays five unless a caller sets it; nothing here rejects zero or negative
            // values.
            Duration_Sec = 5;
        }
        public string ImageURL { get; set; }
        public string AdURL { get; set; }
        public int Duration_Sec { get; set; }
    }
