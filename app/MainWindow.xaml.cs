/*
 * The main window. It wires a CommonInstanceContainer to a conditions text box and shows the
 * confirmed conditions as text in a list. It keeps named condition sets in a dictionary for the
 * session and lets the user pick the opened entity type. Saving goes through a dialog and then
 * SaveConditionsCommand, which stores the set and refreshes the node list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.ConditionConstruction;
using CampaignEditor.UI.Components.ConditionConstruction.Converter;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.App
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Saved condition sets by name, kept for the session (no table stores them).
        /// </summary>
        private readonly Dictionary<string, IEnumerable<ConstructedCondition>> _savedConditions =
            new Dictionary<string, IEnumerable<ConstructedCondition>>();

        private readonly CommonInstanceContainer _conditions;

        private readonly SaveConditionsCommand _saveConditionsCommand;

        public MainWindow()
        {
            InitializeComponent();

            // The container comes before the text box, whose view model reads it as the Singleton.
            var textConverter = new ConstructedConditionToTextConverter();
            // The first callback converts each confirmed list to text and replaces the list's
            // items with it. The second callback drops a removed saved name from the dictionary.
            _conditions = new CommonInstanceContainer(
                conditions => ConfirmedConditions.ItemsSource =
                    conditions.Select(x => textConverter.Convert(x, typeof(string), null, null)).ToList(),
                name => _savedConditions.Remove(name));
            // ToList takes a snapshot of the conditions at save time. SetSaveNodeList is then
            // given the whole dictionary, so the node list shows every saved name. The can-execute
            // delegate always allows saving.
            _saveConditionsCommand = new SaveConditionsCommand((name, conditions) =>
            {
                _savedConditions[name] = conditions.ToList();
                _conditions.ConditionNodeViewModel.SetSaveNodeList(_savedConditions);
            }, () => true);

            ConditionsTextBoxHost.Child = new ConditionsTextBox { CommonInstanceContainer = _conditions };
            // The conditions are judged against the opened entity type: the first one at start.
            OpenedEntityType.ItemsSource = _conditions.LocalEntityTypes.ToList();
            OpenedEntityType.SelectedIndex = 0;
        }

        private void OpenedEntityType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selection arrives as an object and is cast back to LocalEntityType. Clearing the
            // selection passes null to the container.
            _conditions.OpenedLocalEntityType = (LocalEntityType)OpenedEntityType.SelectedItem;
        }

        private void SaveConditionsButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the existing names and the view model's CanCreateSaveNode check.
            // Cancelling or closing the dialog, so that ShowDialog is not true, saves nothing.
            var saveWindow = new ConditionSaveWindow(_savedConditions.Keys.ToList(), _conditions.ConditionNodeViewModel.CanCreateSaveNode)
            {
                Owner = this,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            if (saveWindow.ShowDialog() != true)
            {
                return;
            }

            // The command is given the manager view model and saves under its SaveText, so the
            // name has to be set before Execute.
            _conditions.ConstructedConditionManagerViewModel.SaveText = saveWindow.SaveText;
            _saveConditionsCommand.Execute(_conditions.ConstructedConditionManagerViewModel);
        }
    }
}
