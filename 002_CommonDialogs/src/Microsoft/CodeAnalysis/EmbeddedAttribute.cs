/*
 * Declares an internal, sealed, parameterless attribute with no members.
 */
using System;

namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : Attribute 
    {
        public EmbeddedAttribute()
        {
        }
    }
}
