/*
 * Runs the program's entry point end to end with scripted console input, then checks the captured
 * output for the warning, the repeated key prompt, the shifted alphabet and both results.
 */
using System;
using System.IO;
using Xunit;

// Console input and output are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KodiCezarit.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Main_asks_again_for_bad_input_then_encrypts_and_decrypts()
        {
            // The original streams are saved so that the finally block can restore them even if
            // Main throws.
            TextReader hyrja = Console.In;
            TextWriter dalja = Console.Out;
            StringWriter shkruar = new StringWriter();
            try
            {
                // The lowercase text should trigger the warning before the valid text is read, and
                // both 30 and abc come before the accepted key 3.
                Console.SetIn(new StringReader("hello\nHELLO WORLD\n30\nabc\n3\n\n"));
                Console.SetOut(shkruar);
                // Main is reached through reflection and given an empty argument array.
                typeof(Cesar).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(hyrja);
                Console.SetOut(dalja);
            }
            string teksti = shkruar.ToString();

            Assert.Contains("KUJDES!!!", teksti);
            string pyetja = "Shënoni një numer nga 0 deri në 25: ";
            // The key prompt must appear at least twice, which shows that a bad key was asked for
            // again.
            Assert.True(teksti.IndexOf(pyetja) < teksti.LastIndexOf(pyetja));
            Assert.Contains("D E F G H I J K L M N O P Q R S T U V W X Y Z A B C", teksti);
            int kriptuar = teksti.IndexOf("Ciphertext\t: KHOOR ZRUOG");
            Assert.True(kriptuar >= 0);
            // The plaintext must come after the ciphertext, so the decrypted output follows the
            // encrypted output.
            Assert.True(teksti.IndexOf("Plaintext\t: HELLO WORLD", kriptuar) > kriptuar);
        }
    }
}
