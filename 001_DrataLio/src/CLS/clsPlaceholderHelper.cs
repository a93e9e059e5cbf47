using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.CLS
{
    public static class clsPlaceholderHelper
    {
        /// <summary>
        /// Extension method. Each call adds new handlers, so calling it twice on one box stacks
        /// them.
        /// </summary>
        public static void Init(this TextBox textBox, string prompt)
        {
            if (textBox == null) return;

            // ضبط النص الافتراضي عند التحميل
            textBox.Text = prompt;
            bool isWatermarkActive = true;
            textBox.ForeColor = Color.Gray;

            // عند الحصول على التركيز (Click/Tab)
            textBox.GotFocus += (source, ex) =>
            {
                if (source is TextBox tb)
                {
                    // The prompt is cleared only while the flag is set and the box still shows
                    // the prompt text.
                    if (isWatermarkActive && tb.Text == prompt)
                    {
                        isWatermarkActive = false;
                        tb.Text = string.Empty;
                        tb.ForeColor = Color.Black;
                    }
                }
            };

            // عند فقدان التركيز
            textBox.LostFocus += (source, ex) =>
            {
                // Whitespace-only input is replaced by the prompt, so spaces the user typed are
                // lost when focus leaves.
                if (source is TextBox tb && string.IsNullOrWhiteSpace(tb.Text))
                {
                    isWatermarkActive = true;
                    tb.Text = prompt;
                    tb.ForeColor = Color.Gray;
                }
            };

            // عند إدخال نص فعلي يعود لون الكتابة إلى الأسود
            textBox.TextChanged += (source, ex) =>
            {
                // Text set from code while the prompt is showing stays gray until focus changes
                // the flag.
                if (source is TextBox tb && !isWatermarkActive && tb.Text.Length > 0 && tb.ForeColor != Color.Black)
                {
                    tb.ForeColor = Color.Black;
                }
            };
        }
    }
}
