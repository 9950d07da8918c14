/*
 * Formats decimals as text, splits comma-separated strings into lists without repeats, and reads
 * and writes cookies. The three Convert methods share one splitting rule and keep the first
 * occurrence of each item in its original order. The cookie methods go through
 * HttpContext.Current, so they work only while an ASP.NET request is being handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;
using static EApp.Utils.StaticEnum;

namespace EApp.Utils
{
    public class Utility
    {
        //start format giá
        public static string FormatPrice(decimal? price)
        {
            int limitIfPriceNull = 1;
            // Null and zero both return "0".
            if (price != null && price != 0)
            {
                string strPrice;
                // Values below 1 get a leading "0" because "##.####" prints no digit before the
                // separator: 0.5 formats as ".5" and becomes "0.5".
                if (price >= limitIfPriceNull)
                {
                    // Rounds to at most four decimals and drops trailing zeros: 12.34567 gives
                    // "12.3457", 3.00 gives "3".
                    strPrice = price.Value.ToString("##.####");
                }
                else
                {
                    strPrice = "0" + price.Value.ToString("##.####");
                }
                // The separator follows the current culture, so a comma culture prints "12,5",
                // which becomes "12.5" here.
                if (strPrice.Contains(","))
                {
                    strPrice = strPrice.Replace(',', '.');
                }
                return strPrice;
            }
            else
            {
                return "0";
            }
        }

        public static List<int> ConvertStringToListInt(string ltsSourceValues)
        {

            List<string> listValuesArray = new List<string>();
            if (!string.IsNullOrEmpty(ltsSourceValues))
            {
                // Splits only on commas, so spaces stay inside items; a string with spaces but no
                // comma comes back from Regex.Split as one item, as in the else branch.
                if (ltsSourceValues.Contains(",") || ltsSourceValues.Contains(" "))
                {
                    listValuesArray = Regex.Split(ltsSourceValues, ",").ToList();
                }
                else
                {
                    listValuesArray.Add(ltsSourceValues);
                }
            }

            List<int> newListInt = new List<int>();

            listValuesArray.ForEach(r =>
            {
                // Convert.ToInt32 accepts surrounding spaces, so "1, 2, 2" gives [1, 2], but an
                // empty item such as in "1,,2" throws FormatException.
                int rInt = Convert.ToInt32(r);
                // Keeps only the first occurrence: "3,1,3" gives [3, 1].
                if (!newListInt.Contains(rInt))
                {
                    newListInt.Add(rInt);
                }
            });

            return newListInt;
        }

        public static List<decimal> ConvertStringToListDecimal(string ltsSourceValues)
        {

            List<string> listValuesArray = new List<string>();
            if (!string.IsNullOrEmpty(ltsSourceValues))
            {
                if (ltsSourceValues.Contains(",") || ltsSourceValues.Contains(" "))
                {
                    listValuesArray = Regex.Split(ltsSourceValues, ",").ToList();
                }
                else
                {
                    listValuesArray.Add(ltsSourceValues);
                }
            }

            List<decimal> newListDecimal = new List<decimal>();

            listValuesArray.ForEach(r =>
            {
                // Parses with the current culture, so each item's decimal separator must match it;
                // empty items throw FormatException.
                decimal rDecimal = Convert.ToDecimal(r);
                if (!newListDecimal.Contains(rDecimal))
                {
                    newListDecimal.Add(rDecimal);
                }
            });

            return newListDecimal;
        }

        public static List<string> ConvertStringToList(string ltsSourceValues)
        {

            List<string> listValuesArray = new List<string>();
            if (!string.IsNullOrEmpty(ltsSourceValues))
            {
                if (ltsSourceValues.Contains(",") || ltsSourceValues.Contains(" "))
                {
                    listValuesArray = Regex.Split(ltsSourceValues, ",").ToList();
                }
                else
                {
                    listValuesArray.Add(ltsSourceValues);
                }
            }

            List<string> newList = new List<string>();

            listValuesArray.ForEach(r =>
            {
                // Items are compared exactly, so "a" and " a" are both kept.
                if (!newList.Contains(r))
                {
                    newList.Add(r);
                }
            });

            return newList;
        }
        /// <summary>
        /// Returns null when the request has no cookie with this name.
        /// </summary>
        public static string Getcookie(string name)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            if (cookie == null)
                return null;
            return cookie.Value;
        }
        /// <summary>
        /// time is a number of days added to the local current time to set the expiry.
        /// </summary>
        public static void Setcookie(string value, string name, int time)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            // When the request already holds the same value nothing is written, so the expiry is
            // not extended.
            if (cookie != null)
            {
                if (cookie.Value != value)
                {
                    // Reuses the request's cookie object, updates it and adds it to the response
                    // so the browser replaces its copy.
                    cookie.Value = value;
                    cookie.Expires = DateTime.Now.AddDays(time);
                    HttpContext.Current.Response.Cookies.Add(cookie);
                }
            }
            else
            {
                // Without an existing cookie, a new one is created with the given value and
                // expiry.
                HttpCookie cookieAdd = new HttpCookie(name);
                cookieAdd.Value = value;
                cookieAdd.Expires = DateTime.Now.AddDays(time);
                HttpContext.Current.Response.Cookies.Add(cookieAdd);
            }
        }
    }
}
