/*
 * Checks that AltaLio.SkinInfo1 returns its two names, and that changing a returned array leaves
 * later reads unchanged.
 */
using Xunit;

namespace DevExpress.UserSkins
{
    public class AltaLioTests
    {
        [Fact]
        public void SkinInfo1GivesItsValuesInAFreshArrayOnEveryRead()
        {
            var skin = new AltaLio();
            string[] info = skin.SkinInfo1;
            Assert.Equal(new[] { "AltaLio", "altalio." }, info);
            info[0] = "changed";
            Assert.Equal(new[] { "AltaLio", "altalio." }, skin.SkinInfo1);
        }
    }
}
