/*
 * Extension method that looks up an ExtendedField's id in an AdkModel by the field's data-model id
 * and name, returning -1 when the model is null.
 */
using BELNOLIO.Adk.Models;

namespace BELNOLIO.Adk
{
    public static class ExtendedFieldHelper 
    {
        public static int GetExtFieldId(this AdkModel model, ExtendedField field)
        {
            if (model == null)
                return -1;

            return model.GetExtFieldId(field.Table.DataModel.Id, field.Name);
        }
    }
}
