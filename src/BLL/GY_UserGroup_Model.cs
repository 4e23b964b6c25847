/*
 * Holds one role's numeric ID and name.
 */
using System;

namespace BLL
{
    //角色实体
    public class ClsGy_UserGroup_Model
    {
        public long GroupID;
        public string GroupName;
    }
}
