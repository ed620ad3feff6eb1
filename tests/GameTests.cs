/*
 * Checks the deal against shared static state in clsConst, once by driving clsFunction directly
 * and once by loading the form and reading its console output.
 */
using System;
using System.IO;
using System.Linq;
using PELRATRA;
using Xunit;

namespace PELRATRA.Tests
{
    // One class, so the tests never run side by side on clsConst's shared state.
    public class GameTests
    {
        [Fact]
        public void StartGameDealsThirteenWallTilesToEachPlayer()
        {
            clsFunction f = new clsFunction();
            // These settings live in static clsConst fields, so the test sets them before dealing
            // instead of relying on earlier tests.
            clsConst.pFastGameFlg = true;
            clsConst.pPlayOwner = clsConst.eKaze.Ton;
            f.initPlayer();
            f.startGame();

            for (int i = 0; i < 4; i++)
            {
                // Player i's thirteen tiles must be the wall slice starting at 13*i, e.g. player 2
                // gets wall tiles 26 through 38.
                Assert.Equal(clsConst.pTakuPai.Skip(13 * i).Take(13), clsConst.pPlayer[i].AnPai.Take(13));
                Assert.Equal(i == 0, clsConst.pPlayer[i].OwnerFlg);
                Assert.Equal(25000, clsConst.pPlayer[i].Point);
            }
            var codes = clsConst.P_WANZU.Concat(clsConst.P_SOUZU).Concat(clsConst.P_PINZU)
                .Concat(clsConst.P_KAZE).Concat(clsConst.P_SNGN);
            // pTakuPai and pRinsyanPai together must hold 34 distinct codes, with four copies of
            // each code from the five arrays.
            var counts = clsConst.pTakuPai.Concat(clsConst.pRinsyanPai).GroupBy(c => c)
                .ToDictionary(g => g.Key, g => g.Count());
            Assert.Equal(34, counts.Count);
            Assert.All(codes, c => Assert.Equal(4, counts[c]));

            // A nonzero value in the fourteenth slot must be reset to 0 when startGame deals
            // again.
            clsConst.pPlayer[2].AnPai[13] = 37;
            f.startGame();
            Assert.Equal(0, clsConst.pPlayer[2].AnPai[13]);
        }

        [Fact]
        public void LoadPrintsEachPlayersThirteenDealtTiles()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                using (frmMain form = new frmMain())
                {
                    form.Show();
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // Each line is "pN:" then space-separated codes, and Substring(3) strips that prefix
            // only while N is a single digit.
            string[] lines = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(4, lines.Length);
            for (int i = 0; i < 4; i++)
            {
                Assert.StartsWith("p" + (i + 1) + ":", lines[i]);
                int[] printed = lines[i].Substring(3).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(int.Parse).ToArray();
                Assert.Equal(clsConst.pPlayer[i].AnPai.Take(clsConst.HAIPAICNT), printed);
                Assert.DoesNotContain(0, printed);
            }
        }
    }
}
