/*
 * Plain data item that pairs an integer ID with a Name string.
 */
namespace Cytato.Generic.Controls.Pillbox.Model
{
    public class PillboxDataItem
    {
        public int ID { get; set; }

        public string Name { get; set; }
    }
}
