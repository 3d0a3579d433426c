/*
 * Holds EF Core value converters that store a bool or a string as text encrypted by
 * UserServiceCrypto and decrypt it on read.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Sarafi.Domin;
using System;

namespace Sarafi.Persistence.Converter
{
    public class UserEncryptConverter
    {


        /// <summary>
        /// Both true and false are written as encrypted text, so the mapped column is a string
        /// rather than a bit.
        /// </summary>
        public class BoolEncryptConverter : ValueConverter<bool, string>
        {
            public BoolEncryptConverter() : base(
                v => UserServiceCrypto.EncryptBoolean(v),
                v => UserServiceCrypto.DecryptBoolean(v)
            )
            { }
        }

        /// <summary>
        /// Shares its name with FileEncryptConverter.StringEncryptConverter, and the outer classes
        /// keep the two apart. Null passes through untouched in both directions.
        /// </summary>
        public class StringEncryptConverter : ValueConverter<string, string>
        {
            public StringEncryptConverter() : base(
                v => v == null ? null : UserServiceCrypto.Encrypt(v),
                v => v == null ? null : UserServiceCrypto.Decrypt(v)
            )
            { }
        }

    }
}
