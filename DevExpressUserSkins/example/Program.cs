using System;
using DevExpress.UserSkins;

// Prints the twelve skins the program offers: display name, then description.
class Program
{
    static void Main()
    {
        MikuMikuSkin skins = new MikuMikuSkin();
        for (int n = 1; n <= 12; n++)
        {
            string[] info = (string[])typeof(MikuMikuSkin).GetProperty("SkinInfo" + n).GetValue(skins, null);
            Console.WriteLine("{0}\t{1}", info[0], info[1]);
        }
    }
}
