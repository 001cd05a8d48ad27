/*
 * Holds a weather entry with an integer Id, which defaults to zero, and a name.
 */
namespace SurfRiderGo.Business.Domain
{
    public class Weather
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
