using System;
using Resources.PartModelling;

namespace Example {

    // Prints the Box tool's step prompts, then the text found for each name given on the command line.
    public static class Program {

        public static void Main(string[] args) {
            Console.WriteLine(ModelingResources.BoxStep1);
            Console.WriteLine(ModelingResources.BoxStep2);
            Console.WriteLine(ModelingResources.BoxStep3);
            foreach (var name in args) {
                Console.WriteLine(name + ": " + ModelingResources.ResourceManager.GetString(name, ModelingResources.Culture));
            }
        }
    }
}
