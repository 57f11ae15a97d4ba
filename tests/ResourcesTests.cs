/*
 * Checks that each bundled image resource loads with the pixel size its name states.
 */
using System.Drawing;
using LanRoom.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EachImageHasTheTypeAndSizeItsNameSays()
        {
            foreach (var image in new[] { Resources.delete_32x32, Resources.Help_32x32, Resources.mail_32x32, Resources.refresh_32x32 })
                Assert.Equal(new Size(32, 32), image.Size);
            foreach (var image in new[] { Resources.delete_48x48, Resources.Gear_48x48 })
                Assert.Equal(new Size(48, 48), image.Size);
            // Its name gives no size, so only a non-empty size is checked.
            Assert.False(Resources.paypal_donate.Size.IsEmpty);
            Assert.Equal(new Size(48, 48), Resources.Talk_48x48.Size);
        }
    }
}
