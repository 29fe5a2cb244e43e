// Stand-in for the Small Basic runtime library, which no package registry serves: only the
// members that src/_SmallBasicProgram.cs calls, doing what the program needs of each.
using System.Globalization;
using System.Linq;

namespace Microsoft.SmallBasic.Library
{
#pragma warning disable CS0660, CS0661
    public sealed class Primitive
    {
        internal readonly string Text;
        internal readonly string[] Items;

        internal Primitive(string text, string[] items = null) { Text = text ?? ""; Items = items; }

        internal double Number => double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? n : 0;

        internal static Primitive Of(bool value) => value ? "True" : "False";

        public static implicit operator Primitive(string text) => new Primitive(text);
        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));
        /// <summary>
        /// The + here always adds as numbers, counting non-numeric text as 0; Small Basic itself
        /// joins the two texts when either is not a number.
        /// </summary>
        public static Primitive operator +(Primitive a, Primitive b) => a.Number + b.Number;
        public static Primitive operator -(Primitive a, Primitive b) => a.Number - b.Number;
        public static Primitive operator <=(Primitive a, Primitive b) => Of(a.Number <= b.Number);
        public static Primitive operator >=(Primitive a, Primitive b) => Of(a.Number >= b.Number);
        public static Primitive operator ==(Primitive a, Primitive b) => Of(a.Number == b.Number);
        public static Primitive operator !=(Primitive a, Primitive b) => Of(a.Number != b.Number);

        public static bool ConvertToBoolean(Primitive value) => value.Text == "True";

        public static Primitive GetArrayValue(Primitive array, Primitive index)
        {
            int i = (int)index.Number;
            return array.Items != null && i >= 1 && i <= array.Items.Length ? array.Items[i - 1] : "";
        }
    }

    public static class File
    {
        public static Primitive GetFiles(Primitive folder) => new Primitive("", System.IO.Directory.Exists(folder.Text)
            ? System.IO.Directory.GetFiles(folder.Text).OrderBy(f => f, System.StringComparer.OrdinalIgnoreCase).ToArray()
            : new string[0]);

        /// <summary>
        /// A missing or unreadable file throws here, while Small Basic's File.ReadContents returns
        /// empty text and sets File.LastError.
        /// </summary>
        public static Primitive ReadContents(Primitive path) => System.IO.File.ReadAllText(path.Text);

        public static void AppendContents(Primitive path, Primitive text) => System.IO.File.AppendAllText(path.Text, text.Text + System.Environment.NewLine);
    }

    public static class Array
    {
        public static Primitive GetItemCount(Primitive array) => array.Items?.Length ?? 0;
    }

    public static class Math
    {
        public static Primitive Remainder(Primitive dividend, Primitive divisor) => dividend.Number % divisor.Number;
    }

    public static class Text
    {
        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length)
        {
            int from = (int)start.Number - 1;
            return from < 0 || from >= text.Text.Length ? "" : text.Text.Substring(from, System.Math.Min((int)length.Number, text.Text.Length - from));
        }

        public static Primitive EndsWith(Primitive text, Primitive subText) => Primitive.Of(text.Text.EndsWith(subText.Text, System.StringComparison.Ordinal));

        public static Primitive Append(Primitive text1, Primitive text2) => string.Concat(text1.Text, text2.Text);
    }

    public static class TextWindow
    {
        /// <summary>
        /// Does nothing here; Small Basic waits for a key press while its text window is shown.
        /// </summary>
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }

        public static void EndProgram() { }
    }
}
