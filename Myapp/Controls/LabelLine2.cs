/*
 * Label subclass adding nothing; its constructor only calls the base Label constructor.
 */
using Xamarin.Forms;

namespace Myapp.Controls
{
    public class LabelLine2 : Label
    {
        public LabelLine2() : base()
        {
        }
    }
}
