/*
 * Supplies two fixed skin name strings through a read-only property.
 */
namespace DevExpress.UserSkins {
    public class AltaLio {
		public AltaLio()
		{
		}
        public string[] SkinInfo1 {
            get {
                // Each read returns a fresh array.
                return new string[] {"AltaLio", "altalio."};
            }
        }
    }
}
