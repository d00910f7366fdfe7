// Sustituto de Infragistics.Win.UltraWinCalcManager (la librería del proveedor no la sirve ningún registro):
// el módulo solo lo crea y lo asigna a las grillas; no calcula nada.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
