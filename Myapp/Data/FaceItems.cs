/*
 * Holds an array of Face objects in a single items property.
 */
namespace Myapp.Data
{
    public class FaceItems
    {
        public Face[] items { get; set; }
    }
}
