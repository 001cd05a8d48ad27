/*
 * Runs a console demonstration of the hashing and license helpers and of the domain model. It
 * reads an optional user name and key from the command line and prints the MD5 of the name, the
 * name-key check and three license-state queries. It then builds a pet with two cookies, a ride
 * and a quest, and prints their fields.
 */
using System;
using System.Collections.Generic;
using SurfRiderGo.Business.Domain;
using SurfRiderGo.Utils;

namespace SurfRiderGo.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A missing argument becomes an empty string rather than throwing, so the program also
            // runs with no arguments.
            string userName = args.Length > 0 ? args[0] : string.Empty;
            string userKey = args.Length > 1 ? args[1] : string.Empty;

            #region Utils
            Console.WriteLine("MD5 of user name: {0}", HashUtils.CreateMD5StringHash(userName));
            Console.WriteLine("CheckNameKey: {0}", LicenseManager.CheckNameKey(userName, userKey));
            Console.WriteLine("CheckLicense: {0}", LicenseManager.CheckLicense());
            Console.WriteLine("IsRegistered: {0}", LicenseManager.IsRegistered());
            Console.WriteLine("IsTrial: {0}", LicenseManager.IsTrial());
            #endregion

            #region Domain
            Pet pet = new Pet { Name = "Rex", Cookies = new List<Cookie>() };
            pet.Cookies.Add(new Cookie { Name = "flavour", Value = "vanilla" });
            pet.Cookies.Add(new Cookie { Name = "size", Value = "small" });
            Ride ride = new Ride { Pet = pet, Weather = new Weather { Id = 1, Name = "Sunny" } };
            Quest quest = new Quest { Name = "First wave", Url = "https://example.com/quests/1" };

            Console.WriteLine("Ride: pet {0}, weather {1} {2}", ride.Pet.Name, ride.Weather.Id, ride.Weather.Name);
            // Prints one line per cookie in the order they were added, so flavour comes before
            // size.
            foreach (Cookie cookie in ride.Pet.Cookies)
                Console.WriteLine("  cookie {0} = {1}", cookie.Name, cookie.Value);
            Console.WriteLine("Quest: {0} at {1}", quest.Name, quest.Url);
            #endregion
        }
    }
}
