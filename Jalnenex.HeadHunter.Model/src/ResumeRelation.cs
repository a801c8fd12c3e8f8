/*
 * Stores one key attribute of a resume as a Type and Code pair; equality and hashing use only that
 * pair and ignore Id, ResumeId and IsMember.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历中，重要属性的映射类，比如服务关键字、第一工作岗位、第二工作岗位。
    /// </summary>
    public class ResumeRelation
    {
        public ResumeRelation()
        {
            IsMember = false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;

            }
            // An exact type check, so an instance of a derived class never equals a plain
            // ResumeRelation.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            ResumeRelation other = (ResumeRelation)obj;

            return other.Type == this.Type && other.Code.Equals(this.Code);
        }

        public override int GetHashCode()
        {
            // Code must not be null here, nor in Equals, where other.Code is dereferenced.
            return Type.GetHashCode() + Code.GetHashCode();
        }

        public int Id { get; set; }

        public int ResumeId { get; set; }

        public int Type { get; set; }

        public string Code { get; set; }

        public bool IsMember { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
