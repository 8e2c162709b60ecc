/*
 * Runs a console menu that opens download or profile web pages. Main redraws the banner and main
 * menu in an endless loop, reads one key and hands control to one of four submenu methods. Each
 * submenu clears the screen, redraws the banner, prints its own numbered list and reads a single
 * key. A matching key passes the related web address to Process.Start, and the submenu then
 * returns to the loop in Main, which redraws the main menu. The methods share no state, and
 * pressing 5 in the main menu is the only way the loop ends.
 */
using System;
using System.Diagnostics;

namespace MutliTooL
{
    class Program
    {
        static void Main(string[] args)
        {

            // Every pass clears the screen and resets the title, so whatever a submenu left on
            // screen is wiped before the main menu is shown again.
            while (true)
            {
                Console.Clear();
                Console.Title = "MultiTool - by Nightowl";


                Banner();
                Menu();

                // ReadKey returns as soon as one key is pressed, so only single-character choices
                // work; letters, Enter or any other key match no branch and the loop simply
                // redraws the menu.
                char answer = Console.ReadKey().KeyChar;
                // Writing the key with WriteLine ends the line, so later output starts on a fresh
                // row.
                Console.WriteLine(answer);

                if (answer == '1')
                {
                    Browsers();
                }
                else if (answer == '2')
                {
                    Launchers();
                }
                else if (answer == '3')
                {
                    Games();
                }
                else if (answer == '4')
                {
                    Mylinks();
                }
                else if (answer == '5')
                {
                    // Leaving the while loop lets Main return, which ends the program.
                    break;
                }
            }
        }

        /// <summary>
        /// Prints one fixed multi-line text block; each screen calls it right after clearing, so
        /// the header stays at the top.
        /// </summary>
        static void Banner()
        {
            Console.WriteLine("\r\n               _____          .__     __   .__ ___________                .__   \r\n              /     \\   __ __ |  |  _/  |_ |__|\\__    ___/  ____    ____  |  |  \r\n             /  \\ /  \\ |  |  \\|  |  \\   __\\|  |  |    |    /  _ \\  /  _ \\ |  |  \r\n            /    Y    \\|  |  /|  |__ |  |  |  |  |    |   (  <_> )(  <_> )|  |__\r\n            \\____|__  /|____/ |____/ |__|  |__|  |____|    \\____/  \\____/ |____/\r\n                    \\/                                                        \r\n                                                        \r\n\r\n        This Multitool is for Quick installtion of Needed Software. Discord will be in Launchers\r\n\r\n                                                    \r\n\r\n                                                        MultiTool - @Nightowl7731\r\n");
        }

        static void Menu()
        {
            Console.WriteLine("         1. Browsers");
            Console.WriteLine("         2. Launchers");
            Console.WriteLine("         3. Games");
            Console.WriteLine("         4. MyLinks");
            Console.WriteLine("         5. Exit");
        }

        /// <summary>
        /// Shows the browser list, reads one key and opens the matching page, then returns to the
        /// loop in Main.
        /// </summary>
        static void Browsers()
        {
            Console.Clear();
            Banner();
            Console.WriteLine();
            Console.WriteLine("         1. Google Chrome");
            Console.WriteLine("         2. Mozilla Firefox");
            Console.WriteLine("         3. Opera GX");
            Console.WriteLine("         4. Go Back");

            char answerdown = Console.ReadKey().KeyChar;
            Console.WriteLine(answerdown);

            if (answerdown == '1')
            {
                // The address goes straight to Process.Start; the returned process is ignored and
                // nothing waits for the page, so the method returns at once.
                System.Diagnostics.Process.Start("https://www.google.com/chrome/?brand=FHFK&ds_kid=43700010867267970&gclsrc=aw.ds&gad_source=1&gad_campaignid=213685549&gclid=CjwKCAjw_pDBBhBMEiwAmY02NhC-zheLXtPPRu7FV_2DcHzKKjNj3ze8kr_OocNDsnpevaHhvbac1xoC9QkQAvD_BwE");
            }

            // These are separate ifs rather than else-ifs, but at most one can match because
            // answerdown holds a single character.
            if (answerdown == '2')
            {
                System.Diagnostics.Process.Start("https://www.mozilla.org/en-US/firefox/new/?xv=refresh-new&v=a");
            }

            if (answerdown == '3')
            {
                System.Diagnostics.Process.Start("https://www.opera.com/de/gx/gx-browser-nb?utm_id=CjwKCAjw_pDBBhBMEiwAmY02Nq1BtF4rdRhsCpcxlQ6ecbCzVAZj19oPcVLgu2I4WMlRIfMZm7yWDhoCxsgQAvD_BwE&utm_medium=pa&utm_source=google&utm_campaign=OGX_DACH_Search_DACH_T1_V2&utm_content=635252605113&gad_source=1&gad_campaignid=18940579849&gclid=CjwKCAjw_pDBBhBMEiwAmY02Nq1BtF4rdRhsCpcxlQ6ecbCzVAZj19oPcVLgu2I4WMlRIfMZm7yWDhoCxsgQAvD_BwE");
            }

            if (answerdown == '4')
            {
                // Key 4 redraws the banner, but Main clears the screen on its next pass, so on
                // screen it ends the same way as an unlisted key: back at the main menu.
                Banner();
            }
        }

        /// <summary>
        /// Follows the same pattern as Browsers with six pages; key 7 matches no check and returns
        /// like any unlisted key.
        /// </summary>
        static void Launchers()
        {
            Console.Clear();
            Banner();
            Console.WriteLine();
            Console.WriteLine("         1. Steam");
            Console.WriteLine("         2. Epic Games");
            Console.WriteLine("         3. EA");
            Console.WriteLine("         4. Ubisoft Connect");
            Console.WriteLine("         5. Rockstar Games Launcher");
            Console.WriteLine("         6. Discord ");
            Console.WriteLine("         7. Go Back");

            char answerdown = Console.ReadKey().KeyChar;
            Console.WriteLine(answerdown);

            if (answerdown == '1')
            {
                System.Diagnostics.Process.Start("https://store.steampowered.com/about/");
            }

            if (answerdown == '2')
            {
                System.Diagnostics.Process.Start("https://www.epicgames.com/site/de/home");
            }

            if (answerdown == '3')
            {
                System.Diagnostics.Process.Start("https://www.ea.com/de-de/ea-app");
            }

            if (answerdown == '4')
            {
                System.Diagnostics.Process.Start("https://www.ubisoft.com/de-de/ubisoft-connect");
            }

            if (answerdown == '5')
            {
                System.Diagnostics.Process.Start("https://socialclub.rockstargames.com/rockstar-games-launcher?_gl=1%2Aynvn39%2A_ga%2ANDU3MTIwMjkyLjE3NDcyNTQxNjk.%2A_ga_PJQ2JYZDQC%2AczE3NDcyNTQxNjgkbzEkZzEkdDE3NDcyNTQxNzMkajAkbDAkaDA.");
            }
            if (answerdown == '6')
            {
                    System.Diagnostics.Process.Start("https://discord.com/download");
            }
        }

        /// <summary>
        /// Offers two pages; key 3 has no branch, so it returns the same way as an unlisted key.
        /// </summary>
        static void Games()
        {
            Console.Clear();
            Banner();
            Console.WriteLine();
            Console.WriteLine("         1. Valorant");
            Console.WriteLine("         2. League of Legends");
            Console.WriteLine("         3. Go Back");

            char answerdown = Console.ReadKey().KeyChar;
            Console.WriteLine(answerdown);

            if (answerdown == '1')
            {
                System.Diagnostics.Process.Start("https://playvalorant.com/de-de/download/");
            }

            if (answerdown == '2')
            {
                System.Diagnostics.Process.Start("https://www.leagueoflegends.com/de-de/download/");
            }
        }
        /// <summary>
        /// Opens one of two profile pages; key 3 matches nothing and returns to the main menu.
        /// </summary>
        static void Mylinks()
        {
            Console.Clear();
            Banner();
            Console.WriteLine();
            Console.WriteLine("         1. My Github");
            Console.WriteLine("         2. Youtube");
            Console.WriteLine("         3. Go Back");

            char answerdown = Console.ReadKey().KeyChar;
            Console.WriteLine(answerdown);
            if (answerdown == '1')
            {
                System.Diagnostics.Process.Start("https://github.com/Nightowl7731");
            }
            if (answerdown == '2')
            {
             System.Diagnostics.Process.Start("https://www.youtube.com/@Nightowl7731");
            }

        }
    }
}
