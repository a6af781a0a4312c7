/*
 * Turns a compressed text blob into a string. Lzfu_decomress reads a 16-byte little-endian header
 * through convertLittleEndianBytesToLong, then either expands the body with a 4096-byte ring
 * dictionary or takes the body unchanged, and both paths end in BytesToStringConverted.
 * LZFU_HEADER must be set before decompressing, because its text and length fix the dictionary's
 * starting content and write position.
 */
using System;
using System.IO;
using System.Text;

namespace GarsaFen
{
    public class Lzfu
    {
        /// <summary>
        /// Seed text for the dictionary; its length becomes the first dictionary write position.
        /// </summary>
        public string LZFU_HEADER;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Lzfu_decomress(byte[] data)
        {
            this.convertLittleEndianBytesToLong(data, 0, 4);
            // The header is four 32-bit little-endian words: the second is the declared output
            // size and the third picks the format.
            int outputSize = (int) this.convertLittleEndianBytesToLong(data, 4, 8);
            int compressionType = (int) this.convertLittleEndianBytesToLong(data, 8, 12);
            this.convertLittleEndianBytesToLong(data, 12, 0x10);
            if (compressionType == 0x75465a4c)
            {
                // Every two input bytes expand to at most 17 output bytes, so the
                // output can never exceed nine times the input length.
                long maxLength = Math.Min((long) data.Length * 9, int.MaxValue);
                // A negative or oversized declared size falls back to the bound; for a 100-byte
                // input that bound is 900 bytes.
                if ((outputSize < 0) || (outputSize > maxLength))
                {
                    outputSize = (int) maxLength;
                }
                byte[] output = new byte[outputSize];
                int outputIndex = 0;
                byte[] dictionary = new byte[0x1000];
                try
                {
                    Array.Copy(Encoding.ASCII.GetBytes(this.LZFU_HEADER), 0, dictionary, 0, this.LZFU_HEADER.Length);
                }
                catch (Exception)
                {
                }
                int writePosition = this.LZFU_HEADER.Length;
                int index = 0x10;
                while ((index < (data.Length - 2)) && (outputIndex < output.Length))
                {
                    // Each control byte governs up to eight items, read from its lowest bit
                    // upward: a set bit means a two-byte dictionary reference, a clear bit one
                    // literal byte.
                    int flags = data[index++] & 0xff;
                    for (int bit = 0; (bit < 8) && (outputIndex < output.Length); bit++)
                    {
                        bool isReference = (flags & 1) == 1;
                        flags >>= 1;
                        if (isReference)
                        {
                            int high = data[index++] & 0xff;
                            int low = data[index++] & 0xff;
                            // Twelve bits of offset and four of length: bytes 0x12 0x34 give
                            // offset 0x123 and length 4 + 2 = 6.
                            int offset = (high << 4) | (low >> 4);
                            int length = (low & 15) + 2;
                            try
                            {
                                int position = offset;
                                for (int i = 0; (i < length) && (outputIndex < output.Length); i++)
                                {
                                    output[outputIndex++] = dictionary[position];
                                    // Writing each copied byte back into the dictionary lets a
                                    // reference overlap its own output, so a short run can repeat;
                                    // both indexes wrap at 4096.
                                    dictionary[writePosition] = dictionary[position];
                                    writePosition++;
                                    writePosition %= 0x1000;
                                    position++;
                                    position %= 0x1000;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // Literals also enter the dictionary so later references can point at
                            // them.
                            dictionary[writePosition] = data[index];
                            writePosition++;
                            writePosition %= 0x1000;
                            output[outputIndex++] = data[index++];
                        }
                    }
                }
                return this.BytesToStringConverted(output);
            }
            if (compressionType == 0x414c454d)
            {
                // This format stores the body uncompressed after the 16-byte header.
                byte[] body = new byte[data.Length - 0x10];
                Array.Copy(data, 0x10, body, 0, data.Length - 0x10);
                return this.BytesToStringConverted(body);
            }
            // Any other type value yields an empty string.
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string BytesToStringConverted(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    // StreamReader decodes as UTF-8 unless a byte-order mark names another
                    // encoding.
                    return reader.ReadToEnd();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public long convertLittleEndianBytesToLong(byte[] data, int start, int end)
        {
            // Reads bytes start through end - 1 as little-endian, starting from the most
            // significant; bytes 01 02 03 04 give 0x04030201.
            long num = data[end - 1] & 0xff;
            for (int i = end - 2; i >= start; i--)
            {
                num = num << 8;
                num |= data[i] & 0xffL;
            }
            return num;
        }
    }
}
