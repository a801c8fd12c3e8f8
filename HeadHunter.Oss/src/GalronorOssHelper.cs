/*
 * Wraps an OSS client bound to one bucket to store and read JSON text under a fixed key prefix,
 * and to issue short-lived signed download links. PutObject and GetObject both map the caller's
 * key through GetStorageKey, so the same key round-trips, while GetUri takes a full storage key as
 * given.
 */
using System;
using System.Text;
using Aliyun.OSS;
using Aliyun.OSS.Common;
using System.IO;

namespace HeadHunter.Oss
{
    public class GalronorOssHelper
    {
        private OssClient ossClient;
        private string bucket;

        public GalronorOssHelper(string acsEndPoint, string acsAccessKeyId, string acsAccessKeySecret, string bucket)
        {
            this.bucket = bucket;
            this.ossClient = new OssClient(acsEndPoint, acsAccessKeyId, acsAccessKeySecret);

        }

        public void PutObject(string key, string value)
        {
            // The text is UTF-8 encoded here and decoded as UTF-8 in GetObject, so it survives the
            // round trip.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(value)))
            {
                string storageKey = this.GetStorageKey(key);
                this.ossClient.PutObject(this.bucket, storageKey, ms, new ObjectMetadata
                {
                    ContentType = "application/json",
                    

                });
                // Private is applied in a second call after the upload completes.
                this.ossClient.SetObjectAcl(this.bucket, storageKey, CannedAccessControlList.Private);
            }

        }


        private string GetStorageKey(string key)
        {
            // Example: key "42" becomes "resumes/youben/42.json".
            return "resumes/youben/" + key + ".json";
        }
        public string GetObject(string key)
        {
            string storageKey = this.GetStorageKey(key);
            // A missing object yields an empty string, which callers cannot tell apart from a
            // stored empty value.
            if (ossClient.DoesObjectExist(this.bucket, storageKey))
            {
                using (StreamReader sr = new StreamReader(this.ossClient.GetObject(this.bucket, storageKey).Content, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
            else
            {
                return string.Empty;
            }
        }
        public byte[] GetBytes(Stream contentStream, long length)
        {
            var bytes = new byte[length];
            int readCount = 0;
            int currentReadCount = 0;
            // Read may return fewer bytes than asked, so the loop keeps filling from readCount
            // until Read returns 0, at stream end or once the buffer is full.
            do
            {
                currentReadCount = contentStream.Read(bytes, readCount, bytes.Length - readCount);
                readCount += currentReadCount;
            }
            while (currentReadCount > 0);

            return bytes;
        }
        public Uri GetUri(string storageKey)
        {
            if (!string.IsNullOrEmpty(storageKey))
            {
                // The link allows GET for one hour from local time; a null or empty key returns
                // null.
                var request = new GeneratePresignedUriRequest(bucket, storageKey, SignHttpMethod.Get)
                {
                    Expiration = DateTime.Now.AddHours(1)
                };

                return ossClient.GeneratePresignedUri(request);
            }
            return null;
        }
    }
}
