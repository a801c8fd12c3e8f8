/*
 * Collects error messages for one entity by chaining predicate checks, where each check adds its
 * message when its predicate returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class Validator<TEntity> where TEntity : EntityBase
    {
        public TEntity Tentity;

        /// <summary>
        /// 错误信息
        /// </summary>
        private List<string> errorMessages;
        /// <summary>
        /// 错误信息
        /// </summary>
        public List<string> ErrorMessages
        {
            get
            {
                // Creates the list on first read, so ErrorMessages is never null even when no
                // check has failed.
                return errorMessages ?? (errorMessages = new List<string>());
            }
        }

        /// <summary>
        /// 错误信息字符串
        /// </summary>
        public string ErrorMessageString
        {
            get
            {
                // Joins the messages with CRLF. With no errors it yields an empty string.
                return string.Join("\r\n", ErrorMessages);
            }
        }

        public Validator(TEntity entity)
        {
            this.Tentity = entity;
        }

        /// <summary>
        /// 检测
        /// </summary>
        /// <param name="predicate">判断条件 为ture添加错误信息</param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public Validator<TEntity> Validate(Predicate<TEntity> predicate, string errorMessage)
        {
            // The predicate states the failure condition, so true adds the message. Returning this
            // lets calls be chained: v.Validate(a, m1).Validate(b, m2) gathers both messages if
            // both predicates are true.
            if (predicate(Tentity))
            {
                ErrorMessages.Add(errorMessage);
            }
            return this;
        }


        public Validator<TEntity> ValidateSingle(Predicate<TEntity> predicate, string errorMessage)
        {
            if (predicate(Tentity))
            {
                ErrorMessages.Add(errorMessage);
            }
            return this;
        }



    }
}
