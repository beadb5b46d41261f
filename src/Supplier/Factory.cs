/*
 * Holds a factory's basic record: id, name, return address, contact, phone, created and updated
 * times, and a numeric status. Every property reads and writes its field directly, with no checks.
 */
using System;



using Selnotec.ERP.Model;

namespace Selnotec.ERP.Model.Supplier
{
    /// <summary>
    /// 工厂基本信息
    /// </summary>
    public class Factory
    {

        /// <summary>
        /// The id and name start as empty strings, while the address, contact and phone fields
        /// start as null.
        /// </summary>
        private string factoryid = "";

        private string factoryname = "";

        private string backaddress;

        private string linkman;

        private string phone;

        /// <summary>
        /// Both timestamps stay DateTime.MinValue until set.
        /// </summary>
        private DateTime createtime;

        private DateTime updatetime;

        /// <summary>
        /// Defaults to 0; nothing here gives its values a meaning.
        /// </summary>
        private int status;

        public string FactoryId
        {
            get { return factoryid; }
            set { factoryid = value; }
        }

        public string FactoryName
        {
            get { return factoryname; }
            set { factoryname = value; }
        }

        public string BackAddress
        {
            get { return backaddress; }
            set { backaddress = value; }

        }

        public string LinkMan
        {
            get { return linkman; }
            set { linkman = value; }
        }

        public string Phone
        {

            get { return phone; }
            set { phone = value; }
        }

        public DateTime CreateTime
        {
            get { return createtime; }
            set { createtime = value; }
        }

        public DateTime UpdateTime
        {
            get { return updatetime; }
            set { updatetime = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }


    }
}
