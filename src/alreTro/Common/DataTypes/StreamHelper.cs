using System.IO;
using System.Runtime.CompilerServices;

namespace alreTro.Common.DataTypes
{
	/// <summary>
	/// Contains a static helper method for converting a <see cref="Stream"/> to a <see cref="byte"/> array.
	/// </summary>
	public static class StreamHelper
	{
		/// <summary>
		/// Converts a stream to a <see cref="byte"/> array.
		/// </summary>
		/// <param name="inputStream">The stream to convert.</param>
		/// <returns>A <see cref="byte"/> array containing the contents of the stream.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] GetByteArrayFromStream(Stream inputStream)
		{
			using (var outputStream = new MemoryStream())
			{
				var bytes = new byte[81920];
				// Reads from the current position; the input stream is neither rewound nor closed
				// here.
				var bytesRead = inputStream.Read(bytes, 0, bytes.Length);
				// Read may return fewer bytes than asked, so only zero marks the end; an empty
				// stream gives an empty array.
				while (bytesRead != 0)
				{
					outputStream.Write(bytes, 0, bytesRead);
					bytesRead = inputStream.Read(bytes, 0, bytes.Length);
				}
				outputStream.Seek(0, SeekOrigin.Begin);
				return outputStream.ToArray();
			}
		}
	}
}
