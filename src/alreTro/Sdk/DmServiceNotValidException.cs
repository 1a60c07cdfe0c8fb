/*
 * Declares a sealed DmException subtype with no members of its own.
 */
namespace alreTro.Sdk {
    public sealed class DmServiceNotValidException : DmException {
    }
}
