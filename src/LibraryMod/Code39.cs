using System;
using System.Text;

/// <summary>Code 39 barcodes: each character is five bars and four spaces, three of them wide.</summary>
public static class Code39
{
    const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";

    // 1 marks a wide element; the elements alternate bar, space, bar, ... starting with a bar
    static readonly string[] Patterns =
    {
        "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
        "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
        "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
        "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
        "010101000", "010100010", "010001010", "000101010"
    };

    /// <summary>
    /// The modules of the barcode of text between the start and stop characters (*): '1' a dark
    /// module, '0' a light one, a wide element three modules, a narrow one one module, and one
    /// narrow space between characters.
    /// </summary>
    public static string Modules(string text)
    {
        StringBuilder modules = new StringBuilder();
        foreach (char c in "*" + text.ToUpperInvariant() + "*")
        {
            int index = Characters.IndexOf(c);
            if (index < 0)
                throw new ArgumentException("Code 39 has no character '" + c + "'");
            if (modules.Length > 0)
                modules.Append('0');
            string pattern = Patterns[index];
            for (int e = 0; e < 9; e++)
                modules.Append(e % 2 == 0 ? '1' : '0', pattern[e] == '1' ? 3 : 1);
        }
        return modules.ToString();
    }
}
