// Stand-in for FFImageLoading.Forms (CachedImage and its Android renderer's Init), which NuGet does not serve here.
// CachedImage is a plain Xamarin.Forms Image: images load as Forms loads them, without FFImageLoading's cache.
namespace FFImageLoading.Forms
{
    public class CachedImage : Xamarin.Forms.Image
    {
    }
}

namespace FFImageLoading.Forms.Platform
{
    public static class CachedImageRenderer
    {
        /// <summary>Registers the renderer on Android; CachedImage is drawn as an Image here, so nothing to do.</summary>
        public static void Init(bool? enableFastRenderer = null)
        {
        }
    }
}
