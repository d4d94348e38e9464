// Stand-in for the framework's PublicString: the signed-in user's GUID. Sign-in is not part of
// this project, so it stays empty unless the caller sets it.
namespace Romens.Common
{
    public static class PublicString
    {
        public static string UserGuid = string.Empty;
    }
}
