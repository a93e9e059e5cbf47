/*
 * Holds one cart line's values in properties whose setters all go through Set, so a
 * PropertyChanged listener hears of each real change by property name. LineTotal is stored as
 * given and is not worked out from Quantity, UnitPrice or Discount here.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DrataLio.CLS
{
    /// <summary>
    /// One line of the touch POS cart. Raises PropertyChanged so the BindingList tells the grid
    /// (and the cart's totals) about every change.
    /// </summary>
    public class PosCartItem : INotifyPropertyChanged
    {
        private int _lineNumber;
        private int _productId;
        private string _productName;
        private string _barcode;
        private string _unitName;
        private decimal _quantity;
        private decimal _unitPrice;
        private decimal _discount;
        private decimal _lineTotal;

        public event PropertyChangedEventHandler PropertyChanged;

        public int LineNumber { get => _lineNumber; set => Set(ref _lineNumber, value); }
        public int ProductId { get => _productId; set => Set(ref _productId, value); }
        public string ProductName { get => _productName; set => Set(ref _productName, value); }
        public string Barcode { get => _barcode; set => Set(ref _barcode, value); }
        public string UnitName { get => _unitName; set => Set(ref _unitName, value); }
        public decimal Quantity { get => _quantity; set => Set(ref _quantity, value); }
        public decimal UnitPrice { get => _unitPrice; set => Set(ref _unitPrice, value); }
        public decimal Discount { get => _discount; set => Set(ref _discount, value); }
        public decimal LineTotal { get => _lineTotal; set => Set(ref _lineTotal, value); }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // The static object.Equals treats two nulls as equal. An unchanged value returns early
            // with no event, so setting Quantity to 2 when it is already 2 notifies nobody.
            if (Equals(field, value)) return;
            field = value;
            // The compiler fills name with the calling property's name, such as "Quantity". The
            // event is skipped when nobody is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
