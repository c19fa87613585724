/*
 * Runs the built guessing game as a child process, typing answers on its input and checking the
 * prompts and results it prints. The first test answers every card truthfully for each number from
 * 1 to 63; the second feeds a fixed two-round script.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace sayiTahminApp.Tests
{
    public class GameTests
    {
        const string Question = "Tutduğunuz sayı bunların içinde varmı?";

        // Starts the built game as its player does, with its standard streams redirected.
        static Process StartGame()
        {
            var info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "sayiTahminApp.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                UseShellExecute = false
            };
            var game = Process.Start(info);
            // Drains standard error in the background so a full error pipe cannot block the game
            // while the tests read only standard output.
            game.BeginErrorReadLine();
            return game;
        }

        [Fact]
        public void NamesEveryHeldNumberFromTheCardsItShows()
        {
            using var game = StartGame();
            var card = new List<int>();
            for (int held = 1; held <= 63; held++)
            {
                game.StandardInput.WriteLine();
                string line;
                // Reads until the game names a number, answering each question from the card rows
                // gathered since the previous one.
                while (!(line = game.StandardOutput.ReadLine()).StartsWith("Tutduğunuz sayı: "))
                {
                    if (line == Question)
                    {
                        game.StandardInput.WriteLine(card.Contains(held) ? "v" : "");
                        card.Clear();
                    }
                    else if (line.Contains('|') && !line.Contains('*'))
                    {
                        // Rows holding '|' but no '*' are taken as number rows, so the card is
                        // rebuilt per question.
                        card.AddRange(line.Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(int.Parse));
                    }
                }
                Assert.Equal("Tutduğunuz sayı: " + held, line);
                // Replays with "e" until 63, then quits with "h".
                game.StandardInput.WriteLine(held < 63 ? "e" : "h");
            }
            Assert.EndsWith("Çıkmak için herhangibi bir tuşa basınız!.....", game.StandardOutput.ReadToEnd().TrimEnd());
            game.WaitForExit();
        }

        [Fact]
        public void PlaysAgainFromZeroOnEAndQuitsOnAnythingElse()
        {
            using var game = StartGame();
            // Round one answers "V", "v", "", "v", "x", ""; round two starts after "E"; "h" ends.
            game.StandardInput.Write("\nV\nv\n\nv\nx\n\nE\n\n\nn\nv\nv\nv\nv\nh\n");
            game.StandardInput.Close();
            var output = game.StandardOutput.ReadToEnd();
            game.WaitForExit();

            Assert.Contains("Tutduğunuz sayı: 37\n", output);
            Assert.Contains("Tutduğunuz sayı: 58\n", output);
            // One replay prompt per round, so two.
            Assert.Equal(2, output.Split("Tekrar oynamak istermisiniz! (e/h)").Length - 1);
            Assert.EndsWith("Çıkmak için herhangibi bir tuşa basınız!.....", output.TrimEnd());
        }
    }
}
