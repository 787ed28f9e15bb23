/*
 * Builds a URI from a base URI's scheme and authority, its path, extra path segments and optional
 * query parameters. The second overload is the same with no query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace com.evrivo.lib.parametrages.Commons.Extensions
{
    public static class UriExtent
    {
        public static Uri Combine(this Uri uri, Dictionary<string, string> queryParams, params string[] pathElements)
        {

            // Only LocalPath is kept from the base URI, so its query and fragment are dropped.
            // Slashes are trimmed from both ends of each segment before the segments are joined
            // with single slashes, so api/ plus /v1/ and x gives api/v1/x.
            List<string> segments = new List<string>() { uri.LocalPath.Trim('/') };
            foreach (var path in pathElements)
            {
                segments.Add(path.Trim('/'));
            }

            string queryString = "";
            if (queryParams != null)
            {
                // Values are URL-encoded but keys are not. An empty dictionary still adds a lone
                // "?".
                var queryStrings = queryParams.Select(q => q.Key + "=" + HttpUtility.UrlEncode(q.Value));
                queryString = "?" + String.Join("&", queryStrings);
            }

            // The joined path is resolved against the root of the authority. A segment containing
            // ".." or a colon can therefore change the result.
            return new Uri(new Uri(uri.Scheme + "://" + uri.Authority), String.Join("/", segments) + queryString);
        }

        public static Uri Combine(this Uri uri, params string[] pathElements)
        {
            return Combine(uri, null, pathElements);
        }
    }
}
