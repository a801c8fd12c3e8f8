// Stand-in for the Aliyun OSS SDK's OssClient. The endpoint names a folder on this machine (a path or a
// file:// URI); each bucket is a folder under it. An object's bytes are kept under <bucket>/objects/<key>,
// its content type under <bucket>/meta/<key> and its ACL under <bucket>/acl/<key>.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Aliyun.OSS.Common;

namespace Aliyun.OSS
{
    public class OssClient
    {
        private readonly string root;
        private readonly string accessKeyId;
        private readonly string accessKeySecret;

        public OssClient(string endpoint, string accessKeyId, string accessKeySecret)
        {
            Uri uri;
            this.root = Uri.TryCreate(endpoint, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : endpoint;
            this.accessKeyId = accessKeyId;
            this.accessKeySecret = accessKeySecret;
        }

        private string PathOf(string bucketName, string part, string key)
        {
            return Path.Combine(root, bucketName, part, key.Replace('/', Path.DirectorySeparatorChar));
        }

        private static void Write(string path, Action<Stream> write)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var fs = File.Create(path))
                write(fs);
        }

        public void PutObject(string bucketName, string key, Stream content, ObjectMetadata metadata)
        {
            // Of the metadata only ContentType is kept here, unlike the SDK, which also sends the
            // user metadata and the other headers the metadata holds.
            Write(PathOf(bucketName, "objects", key), content.CopyTo);
            var type = Encoding.UTF8.GetBytes(metadata.ContentType ?? "");
            Write(PathOf(bucketName, "meta", key), fs => fs.Write(type, 0, type.Length));
        }

        public void SetObjectAcl(string bucketName, string key, CannedAccessControlList acl)
        {
            if (!DoesObjectExist(bucketName, key))
                throw new OssException("NoSuchKey", key);
            var text = Encoding.UTF8.GetBytes(acl.ToString());
            Write(PathOf(bucketName, "acl", key), fs => fs.Write(text, 0, text.Length));
        }

        public bool DoesObjectExist(string bucketName, string key)
        {
            return File.Exists(PathOf(bucketName, "objects", key));
        }

        public OssObject GetObject(string bucketName, string key)
        {
            if (!DoesObjectExist(bucketName, key))
                throw new OssException("NoSuchKey", key);
            // Only Content is set here; the SDK's OssObject also carries the key, the bucket and
            // the metadata, and the content type that PutObject saved under meta is not read back.
            return new OssObject { Content = File.OpenRead(PathOf(bucketName, "objects", key)) };
        }

        /// <summary>
        /// The object's file URI, signed with the secret over method, expiry (Unix seconds) and /bucket/key.
        /// </summary>
        public Uri GeneratePresignedUri(GeneratePresignedUriRequest request)
        {
            var expires = (long)(request.Expiration.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            var toSign = request.Method.ToString().ToUpperInvariant() + "\n\n\n" + expires + "\n/" + request.BucketName + "/" + request.Key;
            string signature;
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(accessKeySecret)))
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign)));
            var builder = new UriBuilder(new Uri(Path.GetFullPath(PathOf(request.BucketName, "objects", request.Key))))
            {
                Query = "Expires=" + expires + "&OSSAccessKeyId=" + Uri.EscapeDataString(accessKeyId) + "&Signature=" + Uri.EscapeDataString(signature)
            };
            return builder.Uri;
        }
    }
}
