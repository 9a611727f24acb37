/// <summary>
/// Prompts for an integer and prints its double, computed as long so large values cannot overflow.
/// </summary>
internal class Test
{
    static void Main()
    {
        System.Console.WriteLine("zadej číslo: ");
        int číslo = Knihovna.Vstup.ČtiInt();
        // Multiplication runs before concatenation.
        System.Console.WriteLine("Jeho dvojnásobek je " + 2L*číslo);

    }
}
