/*
 * Runs a console game that finds a number from 1 to 63 the player is thinking of by showing six
 * cards and asking, for each card, whether the number is on it. Each card lists exactly the
 * numbers whose binary form has one particular bit set. Each card's first entry is that bit's
 * value, so adding the first entries of the cards answered "v" rebuilds the number. Main owns the
 * cards and the question loop, and calls kartiGoster to print each card. A round repeats while the
 * player answers "e".
 */
using System;

namespace sayiTahminApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each card holds 32 numbers in 4 rows of 8, and its [0,0] entry must stay the power
            // of two that the card stands for, because Main adds only that entry. For example, 13
            // is binary 1101, so the player answers yes on birler, dortler and sekizler and no on
            // the rest, giving 1 + 4 + 8 = 13.
            int[,] birler = { 
                    { 1,3,5,7,9,11,13,15}, 
                    { 17,19,21,23,25,27,29,31}, 
                    { 33,35,37,39,41,43,45,47}, 
                    { 49,51,53,55,57,59,61,63}};
            int[,] dortler = { 
                    { 4,5,6,7,12,13,14,15}, 
                    { 20,21,22,23,28,29,30,31}, 
                    { 36,37,38,39,44,45,46,47}, 
                    {52,53,54,55,60,61,62,63}};
            int[,] ikiler = { 
                    { 2,3,6,7,10,11,14,15}, 
                    { 18,19,22,23,26,27,30,31}, 
                    { 34,35,38,39,42,43,46,47}, 
                    { 50,51,54,55,58,59,62,63}};
            int[,] otuzikiler = { 
                    { 32,33,34,35,36,37,38,39}, 
                    { 40,41,42,43,44,45,46,47}, 
                    { 48,49,50,51,52,53,54,55}, 
                    { 56,57,58,59,60,61,62,63}};
            int[,] onaltilar = { 
                    { 16,17,18,19,20,21,22,23}, 
                    { 24,25,26,27,28,29,30,31}, 
                    { 48,49,50,51,52,53,54,55}, 
                    { 56,57,58,59,60,61,62,63}};
            int[,] sekizler = { 
                    { 8,9,10,11,12,13,14,15}, 
                    { 24,25,26,27,28,29,30,31}, 
                    { 40,41,42,43,44,45,46,47}, 
                    { 56,57,58,59,60,61,62,63}};

            Console.Title = "Sayi Tahmin Oyunu";


            string tekrar = null;
            do
            {
                // An int's default is 0, so the total starts at 0 again in every round.
                int toplam = default;

                Console.WriteLine("********************************  Merhaba sayi tahmin oyununa HOŞ GELDİNİZ! ********************************");
                Console.WriteLine("********************************        1-63 arasında bir sayi tutunuz!     ********************************");
                Console.WriteLine("Ben size bazı sayılar gostereceğim sizin tutduğunuz sayi orada varsa 'v' e basınız yoksa herhangibi bir tuşa basınız!");
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("******************************** Creator: Ali Demir || Credit: Mehmet Kaya  ******************************");
                Console.ForegroundColor = ConsoleColor.White;
                // Waits for Enter before the first card is shown.
                Console.ReadLine();

                kartiGoster(birler);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                // ToLower lets "V" count as yes too; any other reply, including an empty line,
                // counts as no.
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += birler[0, 0];
                }

                Console.WriteLine("----------------------------------");
                kartiGoster(dortler);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += dortler[0, 0];
                }
                Console.WriteLine("----------------------------------");
                kartiGoster(ikiler);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += ikiler[0, 0];
                }
                Console.WriteLine("----------------------------------");
                kartiGoster(otuzikiler);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += otuzikiler[0, 0];
                }
                Console.WriteLine("----------------------------------");
                kartiGoster(onaltilar);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += onaltilar[0, 0];
                }

                Console.WriteLine("----------------------------------");
                kartiGoster(sekizler);
                Console.WriteLine("Tutduğunuz sayı bunların içinde varmı?");
                if (Console.ReadLine().ToLower() == "v")
                {
                    toplam += sekizler[0, 0];
                }

                Console.WriteLine("----------------------------------");
                // If every answer was no, the printed total is 0, a number that none of the cards
                // covers.
                Console.WriteLine("Tutduğunuz sayı: " + toplam);
                Console.WriteLine("Tekrar oynamak istermisiniz! (e/h)");
                tekrar = Console.ReadLine();
                // Clear runs before the loop test, so the screen is wiped both before a new round
                // and before the exit prompt; only "e" or "E" starts another round.
                Console.Clear();
            }
            while (tekrar.ToLower() == "e");

            Console.WriteLine("Çıkmak için herhangibi bir tuşa basınız!.....");
            Console.ReadKey();
        }

        /// <summary>
        /// Prints the card row by row using GetLength, so it works for a 2D array of any size.
        /// Single-digit numbers get an extra space so their separators line up with those of
        /// two-digit numbers in the same column.
        /// </summary>
        internal static void kartiGoster(int[,] numbers)
        {

            for (int i = 0; i < numbers.GetLength(0); i++)
            {
                for (int j = 0; j < numbers.GetLength(1); j++)
                {
                    var sayi = numbers[i, j];
                    if (sayi.ToString().Length == 1)
                        Console.Write(sayi + "  | ");
                    else
                        Console.Write(sayi + " | ");
                }
                // Ends the current row so the next row starts on a new line.
                Console.WriteLine("");
            }
        }
    }
}
