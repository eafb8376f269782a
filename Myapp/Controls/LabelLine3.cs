/*
 * Label subclass adding nothing; its constructor only calls the base Label constructor.
 */
using Xamarin.Forms;

namespace Myapp.Controls
{
    public class LabelLine3 : Label
    {
        public LabelLine3() : base()
        {
        }
    }
}
