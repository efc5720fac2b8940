/*
 * Removes a fixed list of character-reference strings from a web service response before it is
 * used. Each listed string is removed wherever it appears, and any error returns an empty string
 * instead.
 */
using fenriRen.Extensions;
using fenriRen.Schnittstellen;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class WebServiceHelper
    {
        public static string CheckResponse(string response)
        {
            try
            {
                var hexEntityList = GetHexEntityList();

                var checkedResponse = response;
                foreach (var hexEntity in hexEntityList)
                {
                    // string.Replace matches ordinally, so each spelling, such as "&#xb;" and
                    // "&#xB;", needs its own entry. The closing semicolon keeps "&#x1;" from
                    // matching inside "&#x1a;".
                    if (checkedResponse.Contains(hexEntity))
                    {
                        checkedResponse = checkedResponse.Replace(hexEntity, "");
                    }
                }
                return checkedResponse;
            }
            catch (Exception)
            {
                // A null response throws on Contains and is caught here, so null input returns an
                // empty string.
                return "";
            }
        }

        private static List<string> GetHexEntityList()
        {
            return new List<string>()
            {
                "&#x0;", "&#x1;", "&#x2;", "&#x3;", "&#x4;", "&#x5;", "&#x6;", "&#x7;",
                "&#x8;", "&#xb;", "&#xc;", "&#xe;", "&#xf;", "&#x10;", "&#x11;", "&#x12;",
                "&#x13;", "&#x14;", "&#x15;", "&#x16;", "&#x17;", "&#x18;", "&#x19;",
                "&#x1a;", "&#x1b;", "&#x1c;", "&#x1d;", "&#x1e;", "&#x1f;", "&#x7f;",
                "&#x80;", "&#x81;", "&#x82;", "&#x83;", "&#x84;", "&#x85;", "&#x86;",
                "&#x87;", "&#x88;", "&#x89;", "&#x8a;", "&#x8b;", "&#x8c;", "&#x8d;",
                "&#x8e;", "&#x8f;", "&#x90;", "&#x91;", "&#x92;", "&#x93;", "&#x94;",
                "&#x95;", "&#x96;", "&#x97;", "&#x98;", "&#x99;", "&#x9a;", "&#x9b;",
                "&#x9c;", "&#x9d;", "&#x9e;", "&#x9f;", "&#0x1E;", "&#0x1A;", "&#0x0B;",
                "&#xB;", "&#xD;","&#x2;"
            };
        }
    }

}
