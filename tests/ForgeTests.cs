using System.Drawing;
using Xunit;

namespace Tests
{
    public class ForgeTests
    {
        [Fact]
        public void XmlColorConvertsToColor()
        {
            XmlColor c = new XmlColor(Color.Red);
            Color back = c;
            Assert.Equal(Color.Red.ToArgb(), back.ToArgb());
        }
    }
}
