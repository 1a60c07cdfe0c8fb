namespace App.Hashing
{
    internal static class Md5Hasher
    {
        public static string ComputeMd5Hash(string text)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // A null text makes GetBytes throw.
            byte[] input = System.Text.Encoding.UTF8.GetBytes(text);
            byte[] hash = md5.ComputeHash(input);
            md5.Dispose();
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (byte value in hash)
            {
                // Each byte is appended as two hex digits, so the digest is always 32 characters.
                builder.Append(value.ToString("x2"));
            }

            return builder.ToString();
        }
    }
}
