/*
 * Declares a partial Style class nested inside the partial Resource class.
 */
namespace CommonDialogs.Maui
{
    public partial class Resource
    {
        public partial class Style
        {
            /// <summary>
            /// Private, so code outside Style cannot call this parameterless constructor.
            /// </summary>
            private Style() { }
        }
    }
}
