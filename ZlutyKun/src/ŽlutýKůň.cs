/*
 * Writes one fixed Czech sentence full of accented letters to standard output.
 */
using System;
class ŽlutýKůň {
  public static void Main() {
    Console.WriteLine("Žluťoučký kůň příšerně úpěl ďábelské ódy.");
  }
}
