using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Turismo.Properties
{
    // Imagens do programa (Resources.resx).
    internal static class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Turismo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        static Bitmap imagem(string nome) => (Bitmap)ResourceManager.GetObject(nome, Culture);

        internal static Bitmap INDBUL2A => imagem("INDBUL2A");
        internal static Bitmap NEW => imagem("NEW");
        internal static Bitmap _07 => imagem("_07");
        internal static Bitmap _101 => imagem("_101");
        internal static Bitmap _123 => imagem("_123");
        internal static Bitmap _126 => imagem("_126");
        internal static Bitmap _13 => imagem("_13");
        internal static Bitmap _26 => imagem("_26");
        internal static Bitmap _30 => imagem("_30");
        internal static Bitmap _31 => imagem("_31");
        internal static Bitmap _35 => imagem("_35");
        internal static Bitmap _376 => imagem("_376");
        internal static Bitmap _5 => imagem("_5");
        internal static Bitmap _58 => imagem("_58");
        internal static Bitmap _59 => imagem("_59");
        internal static Bitmap _781 => imagem("_781");
        internal static Bitmap _94 => imagem("_94");
        internal static Bitmap _941 => imagem("_941");
        internal static Bitmap _excluir => imagem("_excluir");
        internal static Bitmap bus1 => imagem("bus1");
        internal static Bitmap bus2 => imagem("bus2");
        internal static Bitmap estrada_foto => imagem("estrada_foto");
        internal static Bitmap estrada2 => imagem("estrada2");
        internal static Bitmap estrada3 => imagem("estrada3");
        internal static Bitmap estrada6 => imagem("estrada6");
        internal static Bitmap estrada7 => imagem("estrada7");
        internal static Bitmap impressora => imagem("impressora");
        internal static Bitmap impressora9 => imagem("impressora9");
        internal static Bitmap logo => imagem("logo");
        internal static Bitmap navio => imagem("navio");
        internal static Bitmap onibus_escolar2 => imagem("onibus_escolar2");
        internal static Bitmap presente => imagem("presente");
        internal static Bitmap ur_guest => imagem("ur_guest");
        internal static Bitmap visor47 => imagem("visor47");
        internal static Bitmap xicara => imagem("xicara");
    }
}
