using System;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.BZip2;

namespace ICSharpCode.SharpZipLib.BZip2
{
	/// <summary>
	/// Helper methods for compression and decompression of BZip2 streams.
	/// </summary>
	public static class BZip2
	{
		/// <summary>
		/// Decompress the <paramref name="inStream">input</paramref> writing 
		/// uncompressed data to the <paramref name="outStream">output stream</paramref>
		/// </summary>
		/// <param name="inStream">The readable stream containing data to decompress.</param>
		/// <param name="outStream">The output stream to receive the decompressed data.</param>
		/// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
		public static void Decompress(System.IO.Stream inStream, System.IO.Stream outStream, bool isStreamOwner)
		{
			// Checked before the try, so a null argument closes neither stream.
			if ( inStream == null || outStream == null ) {
				throw new Exception("Null Stream");
			}

			try {
				using ( BZip2InputStream bzipInput = new BZip2InputStream(inStream) ) {
					// With ownership, disposing bzipInput at the end of the using also closes
					// inStream.
					bzipInput.IsStreamOwner = isStreamOwner;
					StreamUtils.Copy(bzipInput, outStream, new byte[4096]);
				}
			}
			finally {
				// Runs even if the copy throws, so an owned outStream is closed on failure too.
				if ( isStreamOwner ) {
					// inStream is closed by the BZip2InputStream if stream owner
					outStream.Close();
				}
			}
		}

		/// <summary>
		/// Compress the <paramref name="inStream">input stream</paramref> sending 
		/// result data to <paramref name="outStream">output stream</paramref>
		/// </summary>
		/// <param name="inStream">The readable stream to compress.</param>
		/// <param name="outStream">The output stream to receive the compressed data.</param>
		/// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
		/// <param name="level">Block size acts as compression level (1 to 9) with 1 giving 
		/// the lowest compression and 9 the highest.</param>
		public static void Compress(System.IO.Stream inStream, System.IO.Stream outStream, bool isStreamOwner, int level)
		{
			if ( inStream == null || outStream == null ) {
				throw new Exception("Null Stream");
			}

			try {
				// Disposing bzipOutput writes the final block, so output is incomplete until the
				// using ends.
				using ( BZip2OutputStream bzipOutput = new BZip2OutputStream(outStream, level) ) {
					bzipOutput.IsStreamOwner = isStreamOwner;
					StreamUtils.Copy(inStream, bzipOutput, new byte[4096]);
				}
			}
			finally {
				// Runs after bzipOutput has closed an owned outStream, on success or failure.
				if ( isStreamOwner ) {
					// outStream is closed by the BZip2OutputStream if stream owner
					inStream.Close();
				}
			}

		}
	}
}
