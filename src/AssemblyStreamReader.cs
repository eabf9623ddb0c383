using System.IO;
using System.Security;
using System.Reflection;
using System.Security.Permissions;
namespace App.Licensing {
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Security.Cryptography;

    internal sealed class AssemblyStreamReader {

        static AssemblyStreamReader() {
            decryptedStream = default(System.IO.MemoryStream);
            inflatedStream = default(System.IO.MemoryStream);
            decryptedCapacity = int.MaxValue;
            inflatedCapacity = int.MinValue;
            decryptedStream = new System.IO.MemoryStream(0);
            inflatedStream = new System.IO.MemoryStream(0);
            syncRoot = new object();
        }

        private static readonly object syncRoot;
        private static readonly int decryptedCapacity;

        private static readonly int inflatedCapacity;

        private static readonly System.IO.MemoryStream decryptedStream;

        private static readonly System.IO.MemoryStream inflatedStream;

        public AssemblyStreamReader()
        {
        }

		private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly) {
			try {
				string fullName = assembly.FullName;
				int index = fullName.IndexOf("PublicKeyToken=");
				if (index < 0) {
					index = fullName.IndexOf("publickeytoken=");
				}
				if (index < 0) {
					return null;
				}
				index += 15;
				if (fullName[index] == 'n' || fullName[index] == 'N') {
					return null;
				}
				string tokenText = fullName.Substring(index, 16);
				long tokenValue = long.Parse(tokenText, System.Globalization.NumberStyles.HexNumber);
				byte[] token = System.BitConverter.GetBytes(tokenValue);
				System.Array.Reverse(token);
				return token;
			} catch {}
			return null;
		}

		internal static byte[] ReadLocked(System.IO.Stream source) {
			byte[] result;
			System.Threading.Monitor.Enter(syncRoot);
			try {
				result = DecodeStream(97L, source);
			} finally {
				System.Threading.Monitor.Exit(syncRoot);
			}
			return result;
		}

		internal static byte[] ReadWithFallback(long magic, System.IO.Stream source) {
			try {
				return ReadLocked(source);
			} catch (System.Security.HostProtectionException) {
				return DecodeStream(97L, source);
			}
		}

		internal static byte[] DecodeStream(long magic, System.IO.Stream source) {
			System.IO.Stream current = source;
			System.IO.MemoryStream result = null;
			ushort flags = (ushort) source.ReadByte();
			flags = (ushort) ~flags;
			for (int index = 1; index < 4; index++) {
				source.ReadByte();
			}
			if ((flags & 2) != 0) {
				System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
				byte[] key = new byte[8];
				source.Read(key, 0, 8);
				des.Key = key;
				byte[] iv = new byte[8];
				source.Read(iv, 0, 8);
				bool emptyIv = true;
				foreach (byte value in iv) {
					if (value != 0) {
						emptyIv = false;
						break;
					}
				}
				if (emptyIv) {
					iv = GetPublicKeyToken(Assembly.GetExecutingAssembly());
				}
				des.IV = iv;
				if (decryptedStream == null) {
					if (decryptedCapacity == int.MaxValue) {
						decryptedStream.Capacity = (int) source.Length;
					} else {
						decryptedStream.Capacity = decryptedCapacity;
					}
				}
				decryptedStream.Position = 0L;
				{
					System.Security.Cryptography.ICryptoTransform transform = des.CreateDecryptor();
					{
						int inputSize = transform.InputBlockSize;
						{
							byte[] output = new byte[transform.OutputBlockSize];
							{
								byte[] input = new byte[transform.InputBlockSize];
								{
									int position = (int) source.Position;
									while (position + inputSize < source.Length) {
										source.Read(input, 0, inputSize);
										int written = transform.TransformBlock(input, 0, inputSize, output, 0);
										decryptedStream.Write(output, 0, written);
										position += inputSize;
									}
									source.Read(input, 0, (int) (source.Length - position));
									byte[] last = transform.TransformFinalBlock(input, 0, (int) (source.Length - position));
									decryptedStream.Write(last, 0, last.Length);
									current = decryptedStream;
									current.Position = 0L;
									result = decryptedStream;
								}
							}
						}
					}
				}
			}
			if ((flags & 8) != 0) {
				if (inflatedStream == null) {
					if (inflatedCapacity == int.MinValue) {
						inflatedStream.Capacity = (int) current.Length * 2;
					} else {
						inflatedStream.Capacity = inflatedCapacity;
					}
				}
				inflatedStream.Position = 0L;
				System.IO.Compression.DeflateStream inflater = new System.IO.Compression.DeflateStream(current, System.IO.Compression.CompressionMode.Decompress);
				int bufferSize = 1000;
				byte[] buffer = new byte[bufferSize];
				int count;
				do {
					count = inflater.Read(buffer, 0, bufferSize);
					if (count > 0) {
						inflatedStream.Write(buffer, 0, count);
					}
				} while (count >= bufferSize);
				result = inflatedStream;
			}
			if (result != null) {
				return result.ToArray();
			}
			{
				byte[] raw = new byte[source.Length - source.Position];
				source.Read(raw, 0, raw.Length);
				return raw;
			}
		}
    }
}
