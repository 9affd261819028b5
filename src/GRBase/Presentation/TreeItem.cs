/*
 * Tree node view model holding child nodes, a parent, a level, a payload object, and display text
 * and font settings as strings. Only IsExpanded and IsSelected raise change notifications through
 * notify, so a bound tree sees changes to those two but not later edits to the others.
 */
using System.Collections.ObjectModel;
using GRBase.viewModel;

namespace Presentation.Infra.Tree
{
    public class TreeItem : VmBase
    {
        private bool isExpanded;
        private bool isSelected;

        public ObservableCollection<TreeItem> Nodes { get; set; }
        public int Nivel { get; set; }
        public TreeItem Parent { get; set; }
        public object Dados { get; set; }
        public string Texto { get; set; }
        public string FontWeight { get; set; }
        public string FontSize { get; set; }

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                isExpanded = value;
                notify(nameof(IsExpanded));
            }
        }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                notify(nameof(IsSelected));
            }
        }

        public override string ToString() => Texto;
    }
}
