/*
 * Runs a number-guessing game in the text window. It picks a random target, then reads guesses in
 * a loop and prints a hint after each miss. A matching guess ends the loop, and the program
 * congratulates the player and closes.
 */
using System;
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;


// Угадай с подсказкой
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// The target, set once before the loop and only compared after that.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive number;
    private static Microsoft.SmallBasic.Library.Primitive guess;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        number = Microsoft.SmallBasic.Library.Math.GetRandomNumber(((Microsoft.SmallBasic.Library.Primitive)(100)));
        Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Я задумал число от 1 до 100. Угадай его! ")));
        while (true) {
            guess = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
            // The comparison yields a Primitive, so ConvertToBoolean turns it into a bool for the
            // if.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((guess<number))) {
                Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Больше! ")));
            }
            else {
                // Reached only when the guess is not below the target. If it is also not above it,
                // the two are equal (target 42, guess 42) and the loop ends.
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((guess>number))) {
                    break;
                }
                Microsoft.SmallBasic.Library.TextWindow.Write(((Microsoft.SmallBasic.Library.Primitive)("Меньше! ")));
            }
        }
        // Only a matching guess gets here, because the loop exits only through the break.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine(((Microsoft.SmallBasic.Library.Primitive)("Угадал!")));
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
