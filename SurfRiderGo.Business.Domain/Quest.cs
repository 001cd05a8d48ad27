/*
 * Plain data holder pairing a name with a URL kept as an unchecked string.
 */
namespace SurfRiderGo.Business.Domain
{
    public class Quest
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
