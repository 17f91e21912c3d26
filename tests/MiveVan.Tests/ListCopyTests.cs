/*
 * Verifies that Other.CopyList gives separate FrameInfo objects: changing a copied item's Path and
 * Index, or adding to the copy, leaves the source list as it was.
 */
using System.Collections.Generic;
using MiveVan.Model;
using Xunit;

namespace MiveVan.Tests
{
    public class ListCopyTests
    {
        [Fact]
        public void FrameListCopyIsIndependent()
        {
            var frames = new List<FrameInfo> { new FrameInfo("a.png", "a") { Index = 1 } };

            var copy = Other.CopyList(frames);
            copy[0].Path = "b.png";
            copy[0].Index = 2;
            copy.Add(new FrameInfo("c.png", "c"));

            Assert.Single(frames);
            Assert.Equal("a.png", frames[0].Path);
            Assert.Equal(1, frames[0].Index);
        }
    }
}
