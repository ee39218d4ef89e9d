using System;
using Microsoft.IdentityModel.Tokens;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace Tekla.Account.Client
{
    /// <summary>
    /// Verifies RSA-PSS token signatures (PS256, PS384, PS512) with BouncyCastle where the
    /// platform's RSA has no PSS padding (Mono). Elsewhere <see cref="Factory"/> is null and the
    /// key's own provider is used.
    /// </summary>
    internal sealed class RsaPssCryptoProvider : ICryptoProvider
    {
        public static readonly CryptoProviderFactory Factory = Type.GetType("Mono.Runtime") == null
            ? null
            : new CryptoProviderFactory { CustomCryptoProvider = new RsaPssCryptoProvider() };

        public bool IsSupportedAlgorithm(string algorithm, params object[] args) =>
            algorithm.StartsWith("PS", StringComparison.Ordinal) && args.Length > 0 && args[0] is RsaSecurityKey;

        public object Create(string algorithm, params object[] args) => new Verifier((RsaSecurityKey)args[0], algorithm);

        public void Release(object cryptoInstance)
        {
        }

        private sealed class Verifier : SignatureProvider
        {
            public Verifier(RsaSecurityKey key, string algorithm)
                : base(key, algorithm)
            {
            }

            public override byte[] Sign(byte[] input) => throw new NotSupportedException();

            public override bool Verify(byte[] input, byte[] signature) => Verify(input, 0, input.Length, signature, 0, signature.Length);

            public override bool Verify(byte[] input, int inputOffset, int inputLength, byte[] signature, int signatureOffset, int signatureLength)
            {
                var key = (RsaSecurityKey)Key;
                var parameters = key.Rsa?.ExportParameters(false) ?? key.Parameters;
                // "SHA256WITHRSAANDMGF1": MGF1 with the same hash, salt as long as the hash.
                var verifier = SignerUtilities.GetSigner("SHA" + Algorithm.Substring(2) + "WITHRSAANDMGF1");
                verifier.Init(false, new RsaKeyParameters(false, new BigInteger(1, parameters.Modulus), new BigInteger(1, parameters.Exponent)));
                verifier.BlockUpdate(input, inputOffset, inputLength);
                var bytes = new byte[signatureLength];
                Array.Copy(signature, signatureOffset, bytes, 0, signatureLength);
                return verifier.VerifySignature(bytes);
            }

            protected override void Dispose(bool disposing)
            {
            }
        }
    }
}
