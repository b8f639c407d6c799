-- Stands in for the outside website database "shop_sql" that DataBaseConn2 names (a fixed server
-- that is never contacted): the SQL Server stand-in maps the catalog to a local SQLite file made
-- from this script. kftnetfrm (网站开通) reads its website templates from x_mb.
create table x_mb(
	mb_sort varchar(50),
	mb_name varchar(100),
	mb_path varchar(200)
)
GO
