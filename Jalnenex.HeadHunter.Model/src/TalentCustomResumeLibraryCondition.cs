/*
 * Stores one condition row of a custom resume library: its type, data, symbol type and display
 * flag. The copy constructor only keeps the given condition in a private field and copies none of
 * its properties, so every public value stays at its default.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class TalentCustomResumeLibraryCondition : EntityBase
    {
        public int Id { get; set; }
        public int LibraryId { get; set; }
        public int ConditionType { get; set; }
        public string ConditionData { get; set; }
        public int SymbolType { get; set; }
        public DateTime CreatedTime { get; set; }
        public bool IsDisplay { get; set; }


        private TalentCustomResumeLibraryCondition LibraryCondition;
        public TalentCustomResumeLibraryCondition() { }

        public TalentCustomResumeLibraryCondition(TalentCustomResumeLibraryCondition condition)
        {
            this.LibraryCondition = condition;
        }

        #region 外键
        public virtual TalentCustomResumeLibrary TalentCustomResumeLibrary { get; set; }


        #endregion
    }
}
