/*
 * Holds a named pet and its list of cookies, which stays null until assigned.
 */
using System.Collections.Generic;

namespace SurfRiderGo.Business.Domain
{
    public class Pet
    {
        public string Name { get; set; }
        public IList<Cookie> Cookies { get; set; }
    }
}
