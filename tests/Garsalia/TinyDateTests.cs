using System.Collections.Generic;
using Garsalia.Helper;
using Xunit;

namespace Tests.Garsalia
{
    public class TinyDateTests
    {
        [Fact]
        public void SameMonthAndYearAreFoundInListsAndAsKeys()
        {
            var liste = new List<TinyDate> { new TinyDate(2, 2024), new TinyDate(3, 2024) };
            var namen = new Dictionary<TinyDate, string> { { new TinyDate(3, 2024), "März" } };

            Assert.True(new TinyDate(3, 2024).Equals(new TinyDate("2024-03-15")));
            Assert.Equal(1, liste.IndexOf(new TinyDate(3, 2024)));
            Assert.False(liste.Contains(new TinyDate(3, 2025)));
            Assert.Equal("März", namen[new TinyDate(3, 2024)]);
        }
    }
}
