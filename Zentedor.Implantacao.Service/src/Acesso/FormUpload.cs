/*
 * Builds a multipart/form-data body in memory from a dictionary of fields and posts it with the
 * given token, returning the raw response. A FileParameter value becomes a file part made of its
 * bytes, name and content type; any other value is written as its text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Zentedor.Implantacao.Service.Acesso
{
    /// <summary>
    /// multipart/form-data POST of files and fields to the platform.
    /// </summary>
    public static class FormUpload
    {
        public class FileParameter
        {
            public FileParameter(byte[] file, string fileName, string contentType)
            {
                File = file;
                FileName = fileName;
                ContentType = contentType;
            }

            public byte[] File { get; private set; }

            public string FileName { get; private set; }

            public string ContentType { get; private set; }
        }

        /// <summary>
        /// Sends each value as a form field (a FileParameter as a file part, anything else as its text),
        /// with the token in the "Token" header, as ApiUtils does.
        /// </summary>
        public static HttpWebResponse MultipartFormDataPost(string url, string token, Dictionary<string, object> postData)
        {
            // A new random boundary is made for each request; it must not appear inside any
            // content, or the receiver would split the body there.
            var boundary = "----" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            Action<string> write = text => { var bytes = Encoding.UTF8.GetBytes(text); body.Write(bytes, 0, bytes.Length); };
            foreach (var field in postData)
            {
                write("--" + boundary + "\r\n");
                var file = field.Value as FileParameter;
                if (file != null)
                {
                    // A file part with no content type is labelled application/octet-stream.
                    write(string.Format("Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n", field.Key, file.FileName, file.ContentType ?? "application/octet-stream"));
                    body.Write(file.File, 0, file.File.Length);
                    write("\r\n");
                }
                else
                {
                    // The value goes through string.Format, so a null value becomes an empty
                    // field.
                    write(string.Format("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n", field.Key, field.Value));
                }
            }
            // The closing delimiter ends with two extra dashes, which tells the receiver that no
            // more parts follow.
            write("--" + boundary + "--\r\n");

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Headers["Token"] = token;
            // The whole body is built first so its exact length can be set before the request
            // stream is opened.
            request.ContentLength = body.Length;
            using (var stream = request.GetRequestStream())
                body.WriteTo(stream);
            // GetResponse throws WebException on HTTP error statuses, so callers get errors as
            // exceptions, unlike ApiUtils.SendPostJson, which logs them and returns null.
            return (HttpWebResponse)request.GetResponse();
        }
    }
}
