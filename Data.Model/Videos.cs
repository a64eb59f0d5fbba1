/*
 * Row of the Videos set: a video name and path, with an orden held in a byte, so 0 to 255.
 */
namespace Data.Model
{
    public partial class Videos
    {
        public int IdVideo { get; set; }
        public string nombreVideo { get; set; }
        public string rutaVideo { get; set; }
        public byte orden { get; set; }
    }
}
