/*
 * xUnit tests that add rows to a ListBox, give each text and its index to Indeks, and check the
 * indexes Pocni returns for exact and contains searches, including after Brisi. xUnit makes a new
 * instance per test, so each test starts with an empty list and a new Trazenje.
 */
using System.Windows.Forms;
using Xunit;

namespace Pretraga.Tests
{
    public class TrazenjeTests
    {
        private Trazenje t = new Trazenje();
        private ListBox lista = new ListBox();

        private void Dodaj(params string[] redovi)
        {
            foreach (string red in redovi)
                t.Indeks(red, lista.Items.Add(red));
        }

        [Fact]
        public void IndeksAndExactSearchFindEachRowInItsBucket()
        {
            // The expected results show matching ignores case: "banana" finds "Banana" and "7UP"
            // finds "7up".
            Dodaj("apple", "Banana", "7up", "#tag", "x", "", "apricot");
            Assert.Equal(0, t.Pocni("apple", ref lista, false));
            Assert.Equal(1, t.Pocni("banana", ref lista, false));
            Assert.Equal(2, t.Pocni("7UP", ref lista, false));
            Assert.Equal(3, t.Pocni("#tag", ref lista, false));
            Assert.Equal(4, t.Pocni("x", ref lista, false));
            Assert.Equal(6, t.Pocni("apricot", ref lista, false));
            Assert.Equal(-1, t.Pocni("apex", ref lista, false));
        }

        [Fact]
        public void ContainsSearchGoesOnToTheNextHitAndWraps()
        {
            // Repeating a contains search resumes after the last hit: 0, 1, skip "cable", 3, then
            // wrap to 0.
            Dodaj("caramel", "carrot", "cable", "card");
            Assert.Equal(0, t.Pocni("car", ref lista, true));
            Assert.Equal(1, t.Pocni("car", ref lista, true));
            Assert.Equal(3, t.Pocni("car", ref lista, true));
            Assert.Equal(0, t.Pocni("car", ref lista, true));
            Assert.Equal(2, t.Pocni("cab", ref lista, true));
        }

        [Fact]
        public void BrisiMovesTheLaterRowsUp()
        {
            Dodaj("dog", "deer", "duck", "dove");
            lista.Items.RemoveAt(1);
            t.Brisi(1);
            Assert.Equal(-1, t.Pocni("deer", ref lista, false));
            Assert.Equal(1, t.Pocni("duck", ref lista, false));
            Assert.Equal(2, t.Pocni("dove", ref lista, false));
        }

        [Fact]
        public void BrisiOfTheFirstRowDropsIt()
        {
            Dodaj("Apple", "apricot", "Apex");
            Assert.Equal(0, t.Pocni("ap", ref lista, true));
            Assert.Equal(1, t.Pocni("ap", ref lista, true));
            // After row 0 is removed, "apricot" and "Apex" are rows 0 and 1, and the search still
            // wraps.
            lista.Items.RemoveAt(0);
            t.Brisi(0);
            Assert.Equal(0, t.Pocni("ap", ref lista, true));
            Assert.Equal(1, t.Pocni("ap", ref lista, true));
            Assert.Equal(0, t.Pocni("ap", ref lista, true));
        }

        [Fact]
        public void SearchStopsAtTheBucketsLastEntry()
        {
            // Pocni returns -1 on an empty Trazenje, and with only "banana" a contains search for
            // "an" also finds nothing.
            Assert.Equal(-1, t.Pocni("apple", ref lista, false));
            Dodaj("banana");
            Assert.Equal(-1, t.Pocni("an", ref lista, true));
        }
    }
}
