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
            decryptedStream = MemoryStreamFactory.Invoke(0);
            inflatedStream = MemoryStreamFactory.Invoke(0);
            syncRoot = CommandMarker.Invoke();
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
				string fullName = AssemblyNameGetter.Call(assembly);
				int index = MemoryMarker.Call(fullName, "PublicKeyToken=");
				if (index < 0) {
					index = MemoryMarker.Call(fullName, "publickeytoken=");
				}
				if (index < 0) {
					return null;
				}
				index += 15;
				if (CharAtGetter.Call(fullName, index) == 'n' || CharAtGetter.Call(fullName, index) == 'N') {
					return null;
				}
				string tokenText = ClientMarker.Call(fullName, index, 16);
				long tokenValue = SingletonHolder113.Invoke(tokenText, System.Globalization.NumberStyles.HexNumber);
				byte[] token = SingletonHolder046.Invoke(tokenValue);
				ArrayReverser.Invoke(token);
				return token;
			} catch {}
			return null;
		}

		internal static byte[] ReadLocked(System.IO.Stream source) {
			byte[] result;
			object lockTaken;
			Gable.Invoke(lockTaken = syncRoot);
			try {
				result = DecodeStream(97L, source);
			} finally {
				ConfigMarker.Invoke(lockTaken);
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
			ushort flags = (ushort) ReadByteCall.Call(source);
			flags = (ushort) ~flags;
			for (int index = 1; index < 4; index++) {
				int skipped = ReadByteCall.Call(source);
			}
			if ((flags & 2) != 0) {
				System.Security.Cryptography.DESCryptoServiceProvider des = DesFactory.Invoke();
				byte[] key = new byte[8];
				int keyRead = StreamRead.Call(source, key, 0, 8);
				ScannerMarker.Call(des, key);
				byte[] iv = new byte[8];
				int ivRead = StreamRead.Call(source, iv, 0, 8);
				bool emptyIv = true;
				foreach (byte value in iv) {
					if (value != 0) {
						emptyIv = false;
						break;
					}
				}
				if (emptyIv) {
					iv = GetPublicKeyToken(HeaderMarker.Invoke());
				}
				IvSetter.Call(des, iv);
				if (decryptedStream == null) {
					if (decryptedCapacity == int.MaxValue) {
						SingletonHolder036.Call(decryptedStream, (int) SingletonHolder118.Call(source));
					} else {
						SingletonHolder036.Call(decryptedStream, decryptedCapacity);
					}
				}
				SingletonHolder013.Call(decryptedStream, 0L);
				{
					System.Security.Cryptography.ICryptoTransform transform = UpdaterMarker.Call(des);
					{
						int inputSize = InputBlockSize.Call(transform);
						{
							byte[] output = new byte[OutputBlockSize.Call(transform)];
							{
								byte[] input = new byte[InputBlockSize.Call(transform)];
								{
									int position = (int) PositionGetter.Call(source);
									while (position + inputSize < SingletonHolder118.Call(source)) {
										int read = StreamRead.Call(source, input, 0, inputSize);
										int written = EventMarker.Call(transform, input, 0, inputSize, output, 0);
										StreamWrite.Call(decryptedStream, output, 0, written);
										position += inputSize;
									}
									StreamRead.Call(source, input, 0, (int) (SingletonHolder118.Call(source) - position));
									byte[] last = SingletonHolder024.Call(transform, input, 0, (int) (SingletonHolder118.Call(source) - position));
									StreamWrite.Call(decryptedStream, last, 0, last.Length);
									current = decryptedStream;
									SingletonHolder013.Call(current, 0L);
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
						SingletonHolder036.Call(inflatedStream, (int) SingletonHolder118.Call(current) * 2);
					} else {
						SingletonHolder036.Call(inflatedStream, inflatedCapacity);
					}
				}
				SingletonHolder013.Call(inflatedStream, 0L);
				System.IO.Compression.DeflateStream inflater = CounterMarker.Invoke(current, System.IO.Compression.CompressionMode.Decompress);
				int bufferSize = 1000;
				byte[] buffer = new byte[bufferSize];
				int count;
				do {
					count = StreamRead.Call(inflater, buffer, 0, bufferSize);
					if (count > 0) {
						StreamWrite.Call(inflatedStream, buffer, 0, count);
					}
				} while (count >= bufferSize);
				result = inflatedStream;
			}
			if (result != null) {
				return ToArrayCall.Call(result);
			}
			{
				byte[] raw = new byte[SingletonHolder118.Call(source) - PositionGetter.Call(source)];
				int rawRead = StreamRead.Call(source, raw, 0, raw.Length);
				return raw;
			}
		}
    }
}
