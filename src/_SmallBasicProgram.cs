/*
 * Walks the files of a fixed tests folder and picks every fourth one, starting at the third. For
 * each picked file it appends the file's contents, a space and a number cut from the file's path
 * to one output file.
 */
namespace Microsoft.SmallBasic
{
    using Microsoft.SmallBasic.Library;
    
    #pragma warning disable
    
    internal sealed class _SmallBasicProgram
    {
        
        private static Microsoft.SmallBasic.Library.Primitive testFiles;
        
        private static Microsoft.SmallBasic.Library.Primitive i;
        
        private static Microsoft.SmallBasic.Library.Primitive testNumber;
        
        internal static void Main()
        {
            Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
            // GetFiles gives a Small Basic array indexed from 1, so i runs from 1 to GetItemCount.
            testFiles = Microsoft.SmallBasic.Library.File.GetFiles(((Microsoft.SmallBasic.Library.Primitive)("C:\\Users\\student1\\Desktop\\irs-short-assignments\\01_easy_task\\tests")));
            i = ((Microsoft.SmallBasic.Library.Primitive)(1));
            while (true)
            {
                if ((Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((i <= Microsoft.SmallBasic.Library.Array.GetItemCount(testFiles))) == false))
                {
                    break;
                }
                // Picks i = 3, 7, 11 and so on. For i = 3, (3 - 1) mod 4 = 2 and the body runs;
                // for i = 1, 2 or 4 the remainder is 0, 1 or 3.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Math.Remainder((i - ((Microsoft.SmallBasic.Library.Primitive)(1))), 
                            ((Microsoft.SmallBasic.Library.Primitive)(4))) 
                            == ((Microsoft.SmallBasic.Library.Primitive)(2)))))
                {
                    // Takes the characters at 1-based positions 68 and 69 of the full path, so
                    // this depends on the folder path's exact length.
                    testNumber = Microsoft.SmallBasic.Library.Text.GetSubText(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(testFiles, i), ((Microsoft.SmallBasic.Library.Primitive)(68)), ((Microsoft.SmallBasic.Library.Primitive)(2)));
                    // A one-digit number arrives as, say, "5." because its next character is the
                    // extension dot; keeping the first character gives "5", while "12" stays
                    // whole.
                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Text.EndsWith(testNumber, ((Microsoft.SmallBasic.Library.Primitive)("."))))) {
                        testNumber = Microsoft.SmallBasic.Library.Text.GetSubText(testNumber, ((Microsoft.SmallBasic.Library.Primitive)(1)), ((Microsoft.SmallBasic.Library.Primitive)(1)));
                    }
                    testNumber = Microsoft.SmallBasic.Library.Text.Append(((Microsoft.SmallBasic.Library.Primitive)(" ")), testNumber);
                    // Appending means each run adds to what earlier runs wrote.
                    Microsoft.SmallBasic.Library.File.AppendContents(((Microsoft.SmallBasic.Library.Primitive)("C:\\Users\\student1\\Desktop\\allotv.txt")), Microsoft.SmallBasic.Library.Text.Append(Microsoft.SmallBasic.Library.File.ReadContents(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(testFiles, i)), testNumber));
                }
                i = (i + ((Microsoft.SmallBasic.Library.Primitive)(1)));
            }
            Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
            Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
        }
    }
}
