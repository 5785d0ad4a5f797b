/*
 * Defines an empty marker attribute under a name the C# compiler recognizes for assembly-embedded
 * types.
 */
namespace Microsoft.CodeAnalysis
{
    sealed class EmbeddedAttribute
        : System.Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}
