-- The sample database StrataFrameSample: the table Products with the nine columns of ProductsBO.
CREATE TABLE Products (
    prod_pk int PRIMARY KEY,
    prod_SKU varchar(20) NOT NULL,
    prod_Name nvarchar(100) NOT NULL,
    prod_Desc nvarchar(1000) NOT NULL,
    prod_Price money NOT NULL,
    prod_Image varbinary NOT NULL,
    prod_IsActive bit NOT NULL,
    prod_Created datetime NOT NULL,
    prod_Version int NOT NULL
);
INSERT INTO Products VALUES
(1, 'W-01', 'Widget', 'A small widget', 9.99, X'01', 1, '2008-01-15 09:30:00', 1),
(2, 'W-02', 'Large Widget', 'A large widget', 19.99, X'0203', 1, '2008-01-16 10:00:00', 1),
(3, 'G-01', 'Gadget', 'A handy gadget', 14.50, X'0405', 1, '2008-02-01 08:15:00', 2),
(4, 'G-02', 'Gadget Pro', 'A gadget for professionals', 49.00, X'06', 0, '2008-02-10 14:45:00', 1),
(5, 'S-01', 'Sprocket', 'A steel sprocket', 3.25, X'0708', 1, '2008-03-05 11:00:00', 3),
(6, 'S-02', 'Sprocket Set', 'Five steel sprockets', 15.00, X'09', 1, '2008-03-06 11:30:00', 1),
(7, 'B-01', 'Bolt', 'A hex bolt', 0.45, X'0A0B', 1, '2008-03-20 16:00:00', 1),
(8, 'N-01', 'Nut', 'A hex nut', 0.30, X'0C', 1, '2008-03-21 16:05:00', 1),
(9, 'WS-01', 'Washer', 'A flat washer', 0.10, X'0D0E', 0, '2008-04-02 09:00:00', 2),
(10, 'H-01', 'Hinge', 'A brass hinge', 4.75, X'0F', 1, '2008-04-12 13:20:00', 1),
(11, 'L-01', 'Latch', 'A door latch', 6.40, X'1011', 1, '2008-05-01 10:10:00', 1),
(12, 'C-01', 'Cog', 'A nylon cog', 2.80, X'12', 1, '2008-05-18 15:40:00', 4),
(13, 'SP-01', 'Spring', 'A coil spring', 1.15, X'1314', 1, '2008-06-03 12:00:00', 1),
(14, 'P-01', 'Pulley', 'A cast pulley', 11.60, X'15', 0, '2008-06-21 17:25:00', 1);
