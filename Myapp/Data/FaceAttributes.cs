/*
 * Face attribute pair: age as a float and gender as text.
 */
namespace Myapp.Data
{
    public class FaceAttributes
    {
        public float age { get; set; }
        public string gender { get; set; }
    }
}
