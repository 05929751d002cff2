/*
 * Supplies descriptive text for twelve skins through read-only properties, each returning a
 * two-element string array. The class keeps no state, and its members can be called in any order.
 */
namespace DevExpress.UserSkins {
    public class MikuMikuSkin {
        /// <summary>
        /// The constructor is empty because the class has no fields, so every instance returns the
        /// same values.
        /// </summary>
        public MikuMikuSkin() {
        }
        /// <summary>
        /// Index 0 holds the display name, and index 1 holds a lowercase copy that ends in a
        /// period.
        /// </summary>
        public string[] SkinInfo1 {
            get {
                // Each read allocates a new array, so editing a returned array does not change
                // later results.
                return new string[] { "Visual Studio 2013 Light Skin" , "visual studio 2013 light skin." };
            }
        }
        public string[] SkinInfo2 {
            get {
                return new string[] { "Visual Studio 2013 Dark Skin" , "visual studio 2013 dark skin." };
            }
        }
        public string[] SkinInfo3 {
            get {
                return new string[] { "Visual Studio 2013 Blue Skin" , "visual studio 2013 blue skin." };
            }
        }
        public string[] SkinInfo4 {
            get {
                // Uses the same two-slot layout as the other properties.
                return new string[] { "White Skin" , "white skin." };
            }
        }
        public string[] SkinInfo5 {
            get {
                return new string[] { "Coffee Skin" , "coffee skin." };
            }
        }
        public string[] SkinInfo6 {
            get {
                return new string[] { "Xmas Blue Skin" , "xmas blue skin." };
            }
        }
        public string[] SkinInfo7 {
            get {
                return new string[] { "Valentine Skin" , "valentine skin." };
            }
        }
        public string[] SkinInfo8 {
            get {
                return new string[] { "Pumpkin Skin" , "pumpkin skin." };
            }
        }
        public string[] SkinInfo9 {
            get {
                return new string[] { "Springtime Skin" , "springtime skin." };
            }
        }
        public string[] SkinInfo10 {
            get {
                // Properties 10 to 12 share one name prefix and differ only in the colour word.
                return new string[] { "Office 2010 Blue Skin" , "office 2010 blue skin." };
            }
        }
        public string[] SkinInfo11 {
            get {
                return new string[] { "Office 2010 Black Skin" , "office 2010 black skin." };
            }
        }
        public string[] SkinInfo12 {
            get {
                // This is the last property, so the class describes twelve skins.
                return new string[] { "Office 2010 Silver Skin" , "office 2010 silver skin." };
            }
        }
    }
}
