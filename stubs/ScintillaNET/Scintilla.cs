// Stand-in for ScintillaNET's Scintilla editor, written from this project's calls: a plain
// multi-line text box; Lexer, Styles and keyword lists are kept as data, and the default
// style's font and colour are applied to the box.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Lexer { Container, Sql }

    public enum WrapMode { None, Word }

    public class Style
    {
        public const int Default = 32;

        public static class Sql
        {
            public const int Comment = 1, CommentLine = 2, CommentDoc = 3, Number = 4, Word = 5,
                String = 6, Operator = 10, Identifier = 11, Word2 = 16;
        }

        private readonly Scintilla owner;
        private readonly int index;
        private string font = "Courier New";
        private int size = 10;
        private Color foreColor = Color.Black;

        internal Style(Scintilla owner, int index) { this.owner = owner; this.index = index; }

        public string Font { get => font; set { font = value; Apply(); } }
        public int Size { get => size; set { size = value; Apply(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Apply(); } }

        private void Apply()
        {
            // Only the default style reaches the box. Other style numbers are kept but never
            // colour any text, unlike Scintilla, which paints each lexed token in its own style.
            if (index != Default) return;
            owner.Font = new Font(font, size);
            owner.ForeColor = foreColor;
        }
    }

    public class StyleCollection
    {
        private readonly Scintilla owner;
        private readonly Dictionary<int, Style> styles = new Dictionary<int, Style>();
        internal StyleCollection(Scintilla owner) { this.owner = owner; }

        public Style this[int index]
        {
            get
            {
                if (!styles.TryGetValue(index, out var s)) styles[index] = s = new Style(owner, index);
                return s;
            }
        }
    }

    public class Scintilla : TextBox
    {
        private readonly Dictionary<int, string> keywords = new Dictionary<int, string>();

        public Scintilla()
        {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            RightToLeft = RightToLeft.No;
            Styles = new StyleCollection(this);
        }

        public Lexer Lexer { get; set; }
        public StyleCollection Styles { get; }

        public WrapMode WrapMode
        {
            get => WordWrap ? WrapMode.Word : WrapMode.None;
            set { WordWrap = value != WrapMode.None; ScrollBars = WordWrap ? ScrollBars.Vertical : ScrollBars.Both; }
        }

        /// <summary>
        /// The keyword lists and the Lexer are only stored, so nothing is highlighted.
        /// </summary>
        public void SetKeywords(int set, string keywords) => this.keywords[set] = keywords;
    }
}
