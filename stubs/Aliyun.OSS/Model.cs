// Stand-in for the Aliyun OSS SDK's request and result types that OssClient (stubs/Aliyun.OSS/OssClient.cs) takes
// and gives: only the members that the callers use.
using System;
using System.IO;

namespace Aliyun.OSS
{
    public class ObjectMetadata
    {
        public string ContentType { get; set; }
    }

    public class OssObject
    {
        public Stream Content { get; internal set; }
    }

    public enum CannedAccessControlList
    {
        Private
    }

    public enum SignHttpMethod
    {
        Get
    }

    public class GeneratePresignedUriRequest
    {
        public GeneratePresignedUriRequest(string bucketName, string key, SignHttpMethod method)
        {
            BucketName = bucketName;
            Key = key;
            Method = method;
        }

        public string BucketName { get; private set; }
        public string Key { get; private set; }
        public SignHttpMethod Method { get; private set; }
        public DateTime Expiration { get; set; }
    }
}

namespace Aliyun.OSS.Common
{
    /// <summary>What the store throws for a request that it cannot serve, with the error code ("NoSuchKey").</summary>
    public class OssException : Exception
    {
        public OssException(string errorCode, string key) : base(errorCode + ": " + key)
        {
        }
    }
}
