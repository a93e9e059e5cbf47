namespace DrataLio.CLS
{
    /// <summary>
    /// فئة بسيطة تمثل عنصر دقة معروضة في ComboBox مع عرض وتنسيق الدقة والجودة.
    /// </summary>
    public class DisplayResolutionItem
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public int RefreshRate { get; set; }
        public int ColorDepth { get; set; }

        public override string ToString()
        {
            // Shown in the ComboBox as, e.g., "1920 x 1080 (60 Hz)". ColorDepth is not displayed.
            return $"{Width} x {Height} ({RefreshRate} Hz)";
        }
    }
}
