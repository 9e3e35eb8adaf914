/*
 * Contract for a hierarchy selection: whether anything is selected, the selected entity keys, and
 * DummyReload.
 */
using System.Collections.Generic;

namespace CampaignEditor.UI.Models
{
    public interface IHierarchySelector
    {
        bool HasSelected();

        IEnumerable<SelectEntityKey> GetEntityIds();

        void DummyReload();
    }
}
