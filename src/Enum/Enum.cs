/*
 * Declares enumerations for visitor transport, visit purpose, priority, announcement type and bill
 * category, each starting with a zero member ending in Null or Nill that any unset field of that
 * type holds.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RMS.Utility.Models.Enum
{
    //Visitor(Optional)
    public enum VisitBy
    {
        VisitByNull = 0,
        WalkIn,
        Bike,
        Car
    }

    public enum PerpouseOfVisit //Perpouse of Visit
    {
        PerpouseOfVisitNull = 0,
        Delivery,
        Service,
        PickUp,
        DropOff,
        FamilyAndFriends
    }

    //see the Forum Comment
    public enum Priorities // Forum Comments & Feedback Categories
    {
        PrioritiesNull = 0,
        High,
        Medium,
        Low
    }

    public enum AnnouncementType
    {
        AnnouncementNill = 0,
        Announcement,
        Notice
    }

    /// <summary>
    /// Numbers follow declaration order after BillNill = 0, e.g. Maintenance = 1 and MoveOut = 7.
    /// </summary>
    public enum Bill
    {
        BillNill = 0,
        Maintenance,
        Renovation,
        FacilityDepositFees,
        FacilityUsageFees,
        Panality,
        MoveIn,
        MoveOut
    }
}
