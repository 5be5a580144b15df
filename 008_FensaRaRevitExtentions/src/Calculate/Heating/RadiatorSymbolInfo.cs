using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using FensaRa.ElementExtentions;
using FensaRa.ElementExtentions.Filters;

namespace FensaRa.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Класс предназначен для организации необходимой значений для мощности и длины 
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// Объект typName семейства
        /// </summary>
        public FamilySymbol symbol;
        /// <summary>
        /// Мощность
        /// </summary>
        public double Power;
        /// <summary>
        /// Длина
        /// </summary>
        public double Length;
        /// <summary>
        /// Конструктор класса, заполняет свойства класса
        /// </summary>
        /// <param name="symbol">Параметр типоразмера семейства</param>
        /// <param name="Power">Мощность</param>
        /// <param name="Length">Длина</param>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            // Stores the fields exactly as given, without any check, so a null symbol or a
            // negative or zero power or length is accepted here.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// Uses culture-dependent number formatting, so the decimal separator in Power and Length
        /// follows the current culture. Throws NullReferenceException if symbol is null.
        /// </summary>
        public override string ToString()
        {
            return "symbolId=" + this.symbol.Id.ToString() + ";Power=" + this.Power.ToString() + ";Length=" + this.Length.ToString(); 
        }
    }
}
