/*
 * Encrypts and decrypts text with SM2 on the sm2p256v1 curve using BouncyCastle; both methods
 * share one static curve and domain. Text goes in and out as UTF-8, and ciphertext as hex in the
 * C1C3C2 layout.
 */
using System.Text;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace valu.ChinaEncrySM
{
    /// <summary>
    /// SM2 公钥加密（sm2p256v1 曲线，密文排列 C1C3C2）。
    /// 公钥为非压缩点的十六进制串（04 开头），私钥为十六进制串；密文为十六进制串。
    /// </summary>
    public static class SM2Utils
    {
        /// <summary>
        /// The curve and domain are built once and shared by every call.
        /// </summary>
        private static readonly X9ECParameters Curve = GMNamedCurves.GetByName("sm2p256v1");
        private static readonly ECDomainParameters Domain = new ECDomainParameters(Curve.Curve, Curve.G, Curve.N, Curve.H);

        public static string Encrypt(string pubKey, string data)
        {
            // DecodePoint parses the hex point; a bad key throws here. A fresh SecureRandom per
            // call means the same text gives different ciphertext each time.
            var key = new ECPublicKeyParameters(Curve.Curve.DecodePoint(Hex.Decode(pubKey)), Domain);
            var engine = new SM2Engine(SM2Engine.Mode.C1C3C2);
            engine.Init(true, new ParametersWithRandom(key, new SecureRandom()));
            var input = Encoding.UTF8.GetBytes(data);
            return Hex.ToHexString(engine.ProcessBlock(input, 0, input.Length));
        }

        public static string Decrypt(string privKey, string data)
        {
            // The private key is read as a base-16 integer. The engine mode must match the one
            // used to encrypt, or the layout is misread and decryption fails.
            var key = new ECPrivateKeyParameters(new BigInteger(privKey, 16), Domain);
            var engine = new SM2Engine(SM2Engine.Mode.C1C3C2);
            engine.Init(false, key);
            var input = Hex.Decode(data);
            return Encoding.UTF8.GetString(engine.ProcessBlock(input, 0, input.Length));
        }
    }
}
