/*
 * Runs console programs by assembly name with redirected input and output, and checks Vstup's word
 * reading; Spusť swaps Console's reader and writer before calling the entry point.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Knihovna;
using Xunit;

// Console and Vstup's line are process-wide: all tests stay in this one class, so none run in parallel.
public class Testy {
	static string Spusť(string sestava, string vstup){
		StringWriter výstup = new StringWriter();
		Console.SetIn(new StringReader(vstup));
		Console.SetOut(výstup);
		// Passes no arguments, so the entry point is called as a parameterless Main.
		Assembly.Load(sestava).EntryPoint.Invoke(null, null);
		return výstup.ToString();
	}

	[Fact]
	public void TestPrintsTheDoubleWithoutOverflow(){
		string n = Environment.NewLine;
		// 2000000000 doubled is 4000000000, above int.MaxValue (2147483647), so this checks for
		// overflow.
		Assert.Equal("zadej číslo: " + n + "Jeho dvojnásobek je 4000000000" + n, Spusť("Test", "2000000000\n"));
	}

	[Fact]
	public void ŽlutýKůňPrintsTheSentence(){
		Assert.Equal("Žluťoučký kůň příšerně úpěl ďábelské ódy." + Environment.NewLine, Spusť("ZlutyKun", ""));
	}

	[Fact]
	public void VstupReadsWordsAcrossLinesAndFailsOnBadInput(){
		// Makes "2.5" parse with a dot decimal separator.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Console.SetIn(new StringReader("  4   2.5  \n\n   \n7 8 9\n10\nabc\n"));
		Assert.Equal(4, Vstup.ČtiInt());
		Assert.Equal(2.5, Vstup.ČtiDouble());
		Assert.Equal(7, Vstup.ČtiInt());
		// Drops the rest of the line ("8 9"), so the next number comes from "10".
		Vstup.ČtiŘádku();
		Assert.Equal(10, Vstup.ČtiInt());
		Assert.Throws<FormatException>(() => Vstup.ČtiInt());
		// Once "abc" fails, the next read finds no more input.
		Exception konec = Assert.Throws<Exception>(() => Vstup.ČtiInt());
		Assert.Equal("Čtení za koncem souboru.", konec.Message);
	}
}
