using System;
using System.Text;

namespace Knihovna{
	/// <summary>
	/// Static shared state: one cursor over the current line, so all callers consume the same input
	/// stream in order.
	/// </summary>
	public class Vstup {
		private static string řádka = null;
		private static int index = 0;   // Příští index k vyřízení
		private static int délka = 0;   // Délka současné řádky

		// Načte další řádku z klávesnice

		public static void ČtiŘádku(){
			řádka = Console.ReadLine();
			// ReadLine returns null at end of input; throwing here stops the word loop from
			// spinning forever.
			if(řádka == null)
				throw new Exception("Čtení za koncem souboru.");
			index = 0;
			délka = řádka.Length;
		}

		// Přeskočí přes mezery

		private static void PřeskočMezery(){
			while(index < délka && řádka[index] == ' ') index++;
		}

		// Vrátí další slovo na řádce
		// Pokud už žádné neexistuje, čte další řádku a vrátí její první slovo

		private static string DalšíSlovo(){
			if(řádka == null)                    
				ČtiŘádku();
			PřeskočMezery();
			// Loops because a blank or all-space line leaves index equal to délka after skipping;
			// each such line is discarded until one holds a word.
			while(index == délka){
				ČtiŘádku();
				PřeskočMezery();
			}
			StringBuilder slovo = new StringBuilder("");
			while(index < délka && řádka[index] != ' ')
				slovo.Append(řádka[index++]);

			return slovo.ToString();
		}

		// Vrátí řetězec ze zbytku současné řádky
		// Pokud už žádný nezbývá, čte další řádku a vrátí ji celou

		private static string ČtiŘetězec(){
			// Leftover text is returned before a new line is read; only an exhausted line triggers
			// reading.
			if(řádka == null || index >= délka) 
				ČtiŘádku();
			StringBuilder výsledek = new StringBuilder("");
			while(index < délka)
				výsledek.Append(řádka[index++]) ;
			return výsledek.ToString();
		}

		// Přečte další slovo na řádce jako int

		public static int ČtiInt()                  
			{  return Convert.ToInt32(DalšíSlovo());  }

		// Přečte další slovo na řádce jako double

		public static double ČtiDouble()                    
			{  return Convert.ToDouble(DalšíSlovo()); }
	}
}
