/*
 * Pairs one Pet with one Weather, and both references stay null until set.
 */
namespace SurfRiderGo.Business.Domain
{
    public class Ride
    {
        public Pet Pet { get; set; }
        public Weather Weather { get; set; }
    }
}
