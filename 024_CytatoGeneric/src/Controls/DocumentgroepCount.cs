/*
 * Plain record that pairs an integer identifier with an integer count.
 */
namespace Cytato.Generic.Controls
{
    public class DocumentgroepCount
    {
        public int ID { get; set; }

        public int Aantal { get; set; }
    }
}
