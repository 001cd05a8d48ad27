/*
 * Plain data holder pairing a name with a string value, with no validation.
 */
namespace SurfRiderGo.Business.Domain
{
    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
