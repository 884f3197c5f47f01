/*
 * Wraps a PosTenderType with a selectable flag so a settings list can bind one checkbox per
 * tender; Name and ToString both return the enum member's name.
 */
using GalaSoft.MvvmLight;

namespace Ability.CustomerDisplay.Common
{
    public class ConfigTenderItem : ObservableObject
    {
        private PosTenderType _tender;
        private bool _isSelected;

        public ConfigTenderItem(PosTenderType type)
        {
            // Goes through the property setter, so the change event is raised even during
            // construction.
            Tender = type;
        }

        public string Name => _tender.ToString();

        public PosTenderType Tender
        {
            get { return _tender; }
            set
            {
                _tender = value;
                RaisePropertyChanged("Tender");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public override string ToString()
        {
            return _tender.ToString();
        }
    }
}
