/*
 * Uses reflection to check that MikuMikuSkin exposes exactly twelve SkinInfo properties, each a
 * name ending in " Skin" paired with a description.
 */
using DevExpress.UserSkins;
using Xunit;

public class SkinsTests
{
    [Fact]
    public void TwelveSkinsEachWithNameAndLowercaseDescription()
    {
        MikuMikuSkin skins = new MikuMikuSkin();
        for (int n = 1; n <= 12; n++)
        {
            string[] info = (string[])typeof(MikuMikuSkin).GetProperty("SkinInfo" + n).GetValue(skins, null);
            Assert.Equal(2, info.Length);
            Assert.EndsWith(" Skin", info[0]);
            // The description is the name lowercased plus a period, so "Office 2010 Silver Skin"
            // must pair with "office 2010 silver skin.".
            Assert.Equal(info[0].ToLowerInvariant() + ".", info[1]);
        }
        Assert.Equal("Office 2010 Silver Skin", skins.SkinInfo12[0]);
        // GetProperty returns null for a missing property, so this caps the count at twelve.
        Assert.Null(typeof(MikuMikuSkin).GetProperty("SkinInfo13"));
    }
}
