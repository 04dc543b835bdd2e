/*
 * Computes a file's MD5 digest as uppercase hexadecimal with the dashes removed, which is the form
 * Read compares against each patch-list CHECKSUM.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Hashing
{
    class Md5Hasher
    {
        public string ComputeMd5(string filename)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filename))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
                }
            }
        }
    }
}
