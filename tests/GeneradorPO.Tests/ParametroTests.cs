using System.IO;
using GeneradorPO.Utils;
using Xunit;

namespace GeneradorPO.Tests
{
    public class ParametroTests
    {
        [Fact]
        public void LaListaDeConveniosNuncaQuedaVacia()
        {
            string dir = Instalacion.Nueva();
            Assert.Equal(new[] { "" }, Parametro.getConvenios());

            Parametro.addConvenio("p Uno");
            Parametro.addConvenio("p Dos");
            File.Copy(dir + @"/cfg/MiConvenio.xml", dir + @"/cfg/p Uno.xml");
            Assert.Equal(new[] { "p Uno", "p Dos" }, Parametro.getConvenios());

            Parametro.eliminarConvenio("p Uno");
            Assert.Equal(new[] { "p Dos" }, Parametro.getConvenios());
            Assert.False(File.Exists(dir + @"/cfg/p Uno.xml"));

            Parametro.eliminarConvenio("p Dos");
            Assert.Equal(new[] { "" }, Parametro.getConvenios());
        }

        [Fact]
        public void LasEmpresasSeBorranPorElNombreQueMuestraLaSeleccion()
        {
            string dir = Instalacion.Nueva();
            Parametro.addConvenioT("t Acme");
            Parametro.addConvenioT("t Otra");
            File.Copy(dir + @"/cfg/MiConvenioT.xml", dir + @"/cfg/t Acme.xml");
            Assert.True(Parametro.existeEmpresa("T ACME"));

            Parametro.eliminarConvenioT(Parametro.sacarletraConvenioT("t Acme"));

            Assert.Equal(new[] { "t Otra" }, Parametro.getConveniosT());
            Assert.False(File.Exists(dir + @"/cfg/t Acme.xml"));
            Assert.Equal(new[] { "" }, Parametro.getConveniosR());
        }

        [Fact]
        public void ElCUITSeControlaConSuDigitoVerificador()
        {
            Assert.True(Parametro.validarCUIT("20-12345678-6"));
            Assert.False(Parametro.validarCUIT("20-12345678-7"));
            Assert.False(Parametro.validarCUIT("21-12345678-6"));
            Assert.True(Parametro.validarCUIT2("20123456786"));
            Assert.False(Parametro.validarCUIT2("20123456787"));
            Assert.False(Parametro.validarCUIT2("2012345678"));
        }

        [Fact]
        public void LasCuentasDeLaEmpresaSeReemplazanEnteras()
        {
            string dir = Instalacion.Nueva();
            Parametro.addConvenioT("t Acme");
            File.Copy(dir + @"/cfg/MiConvenioT.xml", dir + @"/cfg/t Acme.xml");
            Parametro.setConvenioActualT("t Acme");

            Parametro.addCuentas("0000012345-5");
            Parametro.addCuentas("0000067890-2");
            Assert.Equal(new[] { "0000012345-5", "0000067890-2" }, Parametro.getCuentas());

            Parametro.eliminarCuentas();
            Assert.Empty(Parametro.getCuentas());
        }
    }
}
