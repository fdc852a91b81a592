/*
 * Prints each argument's Base64 and URL-safe Base64 forms, each followed by its decoding back to
 * text.
 */
using System;
using System.Text;
using NetJS.Util;

foreach (var text in args) {
    var encoded = Base64.Encode(text);
    var url = Base64.UrlEncode(Encoding.UTF8.GetBytes(text));
    Console.WriteLine(encoded);
    Console.WriteLine(Base64.Decode(encoded));
    Console.WriteLine(url);
    Console.WriteLine(Encoding.UTF8.GetString(Base64.UrlDecode(url)));
}
