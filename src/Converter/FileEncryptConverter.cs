/*
 * Holds two EF Core value converters that encrypt values through FileServiceCrypto when they are
 * written and decrypt them when they are read. The stored column is a string.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Sarafi.Domin;
using System;


namespace Sarafi.Persistence.Converter
{
    public class FileEncryptConverter
    {
        public class BytesEncryptConverter : ValueConverter<byte[], string>
        {
            /// <summary>
            /// The first lambda runs when EF Core writes the byte array and stores it as encrypted
            /// text. The second turns that text back into bytes on read.
            /// </summary>
            public BytesEncryptConverter() : base(
                v => FileServiceCrypto.EncryptByteArry(v),
                v => FileServiceCrypto.DecryptByteArry(v)
            )
            { }
        }



        public class StringEncryptConverter : ValueConverter<string, string>
        {
            /// <summary>
            /// A null value maps to null in both directions without calling FileServiceCrypto.
            /// </summary>
            public StringEncryptConverter() : base(
                v => v == null ? null : FileServiceCrypto.Encrypt(v),
                v => v == null ? null : FileServiceCrypto.Decrypt(v)
            )
            { }
        }

    }
}
