// Stand-in for the designer's project library: one tag of the project file.
namespace Project
{
    public class TagPropertyList
    {
        public string Name { get; set; }
        public int AddressPointer { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// The key that XMLProject.SetTag takes.
        /// </summary>
        public string tagKey { get; set; }
    }
}
