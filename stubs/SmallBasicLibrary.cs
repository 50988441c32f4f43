// Stand-in for Small Basic's library, which no registry serves: only the members that
// src/program.cs calls, written from those calls, with the console as the text window.
using System;

namespace Microsoft.SmallBasic.Library {
    public class Primitive {
        private readonly string _text;

        private Primitive(string text) { _text = text; }

        internal decimal Number => decimal.TryParse(_text, out decimal number) ? number : 0;

        public static implicit operator Primitive(int number) => new Primitive(number.ToString());
        public static implicit operator Primitive(string text) => new Primitive(text);

        public static Primitive operator <(Primitive left, Primitive right) => left.Number < right.Number ? "True" : "False";
        public static Primitive operator >(Primitive left, Primitive right) => left.Number > right.Number ? "True" : "False";

        public static bool ConvertToBoolean(Primitive primitive) => bool.TryParse(primitive._text, out bool value) && value;

        public override string ToString() => _text;
    }

    public static class Math {
        public static Primitive GetRandomNumber(Primitive maxNumber) => Random.Shared.Next(1, (int)maxNumber.Number + 1);
    }

    public static class TextWindow {
        public static void Write(Primitive data) => Console.Write(data);

        public static void WriteLine(Primitive data) => Console.WriteLine(data);

        /// <summary>
        /// This stub returns whatever line is typed, unchecked, unlike Small Basic's ReadNumber,
        /// which accepts only numeric input; text that is not a number later counts as 0 through
        /// Number.
        /// </summary>
        public static Primitive ReadNumber() {
            string line = Console.ReadLine();
            if (line == null) {
                Environment.Exit(0); // closed input ends the program, as a closed text window does
            }
            return line;
        }

        public static void PauseIfVisible() {
            Console.WriteLine("Press any key to continue...");
            if (!Console.IsInputRedirected) {
                Console.ReadKey(true);
            }
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() { }

        public static void EndProgram() { }
    }
}
