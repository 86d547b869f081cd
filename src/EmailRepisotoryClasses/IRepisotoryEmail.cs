/*
 * Declares the asynchronous contract for email entries: a list of every EmailClass and a single
 * one from GetDefEmail; insert and update take an EmailClass, while delete takes just an int ID.
 */
using Common;
using Common.EmailClasses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.EmailRepisotoryClasses
{
    public interface IRepisotoryEmail
    {
        #region Custom Methods

        Task<List<EmailClass>> GetAllEmail();
        Task<EmailClass> GetDefEmail();

        #endregion Custom Methods
        #region Crud Methods    

        Task<int> Insert(EmailClass _Email);
        Task<int> Update(EmailClass _Email);
        Task<int> Delete(int _id);

        #endregion Crud Methods

    }
}
